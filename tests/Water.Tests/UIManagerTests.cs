/*
 * Tests check how UIManager opens, caches and closes views, and which layer each view lands on.
 * They also cover Lua-built script views, the joystick hide request, the four views made at start,
 * and the open event. The constructor builds and activates the player's UI root, then calls
 * BeforeManifestUIInit on UIManager.Instance, so every test starts from a set-up manager. Dispose
 * resets the player loop to drop the views. The Lua collection keeps these tests from running
 * alongside others that use the process-wide VM.
 */
using System;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Water.Tests
{
    // The player's boot objects for the UI, woken, then BeforeManifestUIInit as Lua's start does it.
    [Collection("Lua")]
    public class UIManagerTests : IDisposable
    {
        readonly UIManager mgr;

        public UIManagerTests()
        {
            PlayerLoop.Reset();
            Player.UIRoot.Make().SetActive(true);
            mgr = UIManager.Instance;
            mgr.BeforeManifestUIInit();
        }

        public void Dispose()
        {
            PlayerLoop.Reset();
        }

        [Fact]
        public void OpenUIPutsTheViewOnItsLayerAsTopAndReusesIt()
        {
            // UIManager.Instance and the singleton factory give back the same object.
            Assert.Same(mgr, SingletonFactory<UIManager>.Instance);
            Assert.NotNull(mgr.UICamera);
            // keepWaiting is false on the returned value, so here the view exists as soon as
            // OpenUI returns.
            Assert.False(mgr.OpenUI(UIType.MainUI).keepWaiting);
            BaseView view = mgr.GetSingleViewByUIType(UIType.MainUI);
            LayerControl layer = mgr.GetParentLayer(EUILayer.MainUI);
            Assert.IsType<MainUIView>(view);
            // A view opened on its layer becomes a child of that layer's transform.
            Assert.Same(layer.transform, view.transform.parent);
            Assert.Same(view, layer.GetTopUI(true));
            Assert.Same(view, mgr.GetUIManagerTopUI(true));

            // Opening the type again gives back the view already registered.
            mgr.OpenUI(UIType.MainUI, null, false);
            Assert.Same(view, mgr.GetSingleViewByUIType(UIType.MainUI));

            // A view destroyed outside CloseUI is made anew.
            UnityEngine.Object.DestroyImmediate(view.gameObject);
            mgr.OpenUI(UIType.MainUI, null, false);
            Assert.IsType<MainUIView>(mgr.GetSingleViewByUIType(UIType.MainUI));
        }

        [Fact]
        public void AViewThatAsksToHideTheJoystickHidesItUntilItTakesTheRequestBack()
        {
            mgr.OpenUI(UIType.MainUI, null, false);
            BaseView view = mgr.GetSingleViewByUIType(UIType.MainUI);
            GameJoystick.JoyStickParentGob = new GameObject("joystick");
            view.requestHideJoystick(true);
            Assert.False(GameJoystick.JoyStickParentGob.activeSelf);
            view.requestHideJoystick(false);
            Assert.True(GameJoystick.JoyStickParentGob.activeSelf);
        }

        [Fact]
        public void CloseUIDestroysAViewOrCachesItAsItsUITypeSays()
        {
            mgr.OpenUI(UIType.SellDebris_UI, null, false);
            BaseView plain = mgr.GetSingleViewByUIType(UIType.SellDebris_UI);
            mgr.CloseUI(UIType.SellDebris_UI);
            // SellDebris_UI is not cacheable, so closing destroys its view and drops it from the
            // manager. No top view is left afterwards.
            Assert.True(plain.isDestroyed);
            Assert.Null(mgr.GetSingleViewByUIType(UIType.SellDebris_UI));
            Assert.Null(mgr.GetUIManagerTopUI(false));

            Assert.True(UIType.HeroAttributesUI.isCacheable);
            mgr.OpenUI(UIType.HeroAttributesUI, null, false);
            BaseView cached = mgr.GetSingleViewByUIType(UIType.HeroAttributesUI);
            mgr.CloseUI(UIType.HeroAttributesUI);
            // A cacheable type is hidden and unregistered on close but kept alive, and the next
            // OpenUI shows that same object again.
            Assert.False(cached.isDestroyed);
            Assert.False(cached.gameObject.activeSelf);
            Assert.Null(mgr.GetSingleViewByUIType(UIType.HeroAttributesUI));
            mgr.OpenUI(UIType.HeroAttributesUI, null, false);
            Assert.Same(cached, mgr.GetSingleViewByUIType(UIType.HeroAttributesUI));
            Assert.True(cached.gameObject.activeSelf);
        }

        [Fact]
        public void AScriptViewRunsItsLuaConstructorThroughTheBridge()
        {
            var lua = new LuaScriptMgr();
            try
            {
                var ctor = (LuaFunction)lua.DoString(@"
                    return function(view)
                      local o = {}
                      function o:InitUIView(param) seenView, seenParam = view, param end
                      return o
                    end")[0];
                // Setting LuaCtor makes OpenUI build a ScriptBaseView and call the constructor
                // with that view. The returned table then gets InitUIView with the open parameter.
                var type = new UIType("UI/UnitUI/Test/ScriptUI", null, EUILayer.PanelMax) { LuaCtor = ctor };
                mgr.OpenUI(type, "opened", false);
                var view = Assert.IsType<ScriptBaseView>(mgr.GetSingleViewByUIType(type));
                Assert.NotNull(view.luaObj);
                Assert.Same(view, lua.DoString("return seenView")[0]);
                Assert.Equal("opened", lua.DoString("return seenParam")[0]);
            }
            finally
            {
                lua.Destroy();
            }
        }

        [Fact]
        public void InitNecessaryViewsCallsBackOnceTheFourViewsExist()
        {
            int calls = 0;
            // The callback runs once before initNecessaryViews returns.
            mgr.initNecessaryViews(() => calls++);
            Assert.Equal(1, calls);
            Assert.NotNull(mgr.WaitForLoadUIView);
            Assert.NotNull(mgr.WaitForServerUIView);
            Assert.NotNull(mgr.tipsUIView);
            Assert.NotNull(mgr.DebugUIView);
            // The wait-for-load view is placed on the Loading layer.
            Assert.Same(mgr.GetParentLayer(EUILayer.Loading).transform, mgr.WaitForLoadUIView.transform.parent);
        }

        [Fact]
        public void AnEventListenerHearsADispatchUntilItIsRemoved()
        {
            // The listener stores the sender, and OpenUI sends the opened UIType as the sender.
            var events = SingletonFactory<EventManager>.Instance;
            object heard = null;
            Action<object, WaterEventArgs> listener = (sender, args) => heard = sender;
            events.AddEventListener(GameEventNames.UIOpenEventName, listener);
            mgr.OpenUI(UIType.MainUI, null, false);
            Assert.Same(UIType.MainUI, heard);

            heard = null;
            events.RemoveEventListener(GameEventNames.UIOpenEventName, listener);
            // A dispatch made after the listener is removed leaves heard null.
            events.DispatchEvent(GameEventNames.UIOpenEventName, UIType.MainUI);
            Assert.Null(heard);
        }
    }
}
