/*
 * Tests build UI components from bare GameObjects and drive them the way the game does. The
 * components covered are lists with C# and Lua data providers, a tab page, star and reward icons,
 * a button with a Lua listener, and opening a view from ScriptUIManager. xUnit makes a new class
 * instance for each test, so each test gets its own LuaScriptMgr and Dispose destroys it. The
 * constructor and Dispose both reset the player loop, so no test inherits objects from another.
 * Each test registers the wraps its Lua code needs into mgr.L before running that code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Water.Tests
{
    // One VM at a time: LuaScriptMgr.Instance is process-wide.
    [Collection("Lua")]
    public class UIComponentTests : IDisposable
    {
        /// <summary>
        /// Dispose destroys this VM after each test.
        /// </summary>
        readonly LuaScriptMgr mgr = new LuaScriptMgr();

        public UIComponentTests()
        {
            PlayerLoop.Reset();
        }

        public void Dispose()
        {
            mgr.Destroy();
            PlayerLoop.Reset();
        }

        static GameObject Child(Transform parent, string name, params Type[] components)
        {
            // The components are added when the object is created. SetParent with false keeps the
            // child's local transform instead of its world position.
            var go = new GameObject(name, components);
            go.transform.SetParent(parent, false);
            return go;
        }

        static BaseList NewList(out Transform prefab)
        {
            // The prefab is the list's own child "item". The list rows are built from it.
            var list = new GameObject("list").AddComponent<BaseList>();
            prefab = Child(list.transform, "item").transform;
            return list;
        }

        static List<object> Shown(BaseList list)
        {
            // Each row is reduced to the data it shows, so asserts can compare the rows with the
            // provider's contents.
            return list.ItemList.ConvertAll(i => i.data);
        }

        [Fact]
        public void BaseListShowsOneItemPerRowAndFollowsItsProvider()
        {
            var list = NewList(out Transform prefab);
            list.SetListInit(typeof(BaseListItem), prefab);
            var provider = new DataProvider<string>(new List<string> { "a", "b", "c" });
            list.DataProvider = provider;

            Assert.Equal(new object[] { "a", "b", "c" }, Shown(list));
            Assert.All(list.ItemList, i => Assert.True(i.gameObject.activeSelf));

            // The list follows the provider's changes in place: the replaced index shows "B" and
            // the added item becomes a fourth row.
            provider.ReplaceItemAt("B", 1);
            provider.AddItem("d");
            Assert.Equal(new object[] { "a", "B", "c", "d" }, Shown(list));

            // Selecting row 2 is stored in the provider as index 2.
            list.ItemList[2].SelectItem();
            Assert.Equal(new[] { 2 }, provider.GetSelectIndexList());
            Assert.Equal(new object[] { "c" }, list.GetSelectListItem());

            // Removing index 0 shifts the stored selection from 2 to 1, so it stays on "c".
            provider.RemoveItemAt(0);
            Assert.Equal(new object[] { "B", "c", "d" }, Shown(list));
            Assert.Equal(new[] { 1 }, provider.GetSelectIndexList());
        }

        [Fact]
        public void ScriptDataProviderOfLuaRowsDrivesLuaItemsAndIsCleanedUpWhenReleased()
        {
            Water_ScriptDataProviderWrap.Register(mgr.L);
            var list = NewList(out Transform prefab);
            // The Lua factory returns one table per row. Its SetUiData stores row.n as shown,
            // which the test reads back through luaObj.
            list.SetScriptListInit((LuaFunction)mgr.DoString(
                @"return function(item)
                    return { SetUiData = function(self, row) self.shown = row.n end }
                  end")[0], prefab);
            // The provider is built, filled and retained in Lua, then kept in the global provider
            // so later Lua strings can reach it.
            var provider = (ScriptDataProvider)mgr.DoString(
                @"local p = Water.ScriptDataProvider.New()
                  p:ReplaceScriptAll({ {n = 1}, {n = 2}, {n = 3} }, false)
                  p:Retain()
                  provider = p
                  return p")[0];
            list.DataProvider = provider;

            Func<object[]> shown = () => list.ItemList.ConvertAll(i => ((ScriptMultipleListItem)i).luaObj["shown"]).ToArray();
            // Lua numbers come back to C# as doubles, hence 1.0 and not 1.
            Assert.Equal(new object[] { 1.0, 2.0, 3.0 }, shown());

            mgr.DoString("provider:AddItem({n = 4})");
            Assert.Equal(new object[] { 1.0, 2.0, 3.0, 4.0 }, shown());

            mgr.DoString("provider:Release()");
            // After Release the provider holds no rows.
            Assert.Equal(0, provider.GetListCount());
        }

        [Fact]
        public void UITabPageComSelectingATabCallsItsListenersAndShowsThatPage()
        {
            var root = new GameObject("tabs");
            var tabs = Child(root.transform, "tab_panel").transform;
            var views = Child(root.transform, "view_panel").transform;
            var togs = new List<Toggle>();
            for (int i = 0; i < 3; i++)
            {
                togs.Add(Child(tabs, "tab" + i).AddComponent<WaterToggle>());
                Child(views, "page" + i);
            }
            // addUITabPageComp reads the toggles under tab_panel and the pages under view_panel.
            // InitUIView then sets it up before a tab is selected.
            var com = UITabPageCom.addUITabPageComp(root);
            com.InitUIView(null);
            com.SelectTabIndex = 0;
            var heard = new List<int>();
            com.selectCallBack += heard.Add;
            // This check refuses any change to index 1.
            com.TabPanel_com.BeforSelectChangeCheck = idx => idx != 1;

            togs[2].isOn = true;
            // The refused tab leaves tab 2 selected and its toggle on. The listener heard only
            // index 2.
            togs[1].isOn = true;

            Assert.Equal(new[] { 2 }, heard);
            Assert.Equal(2, com.SelectTabIndex);
            Assert.Equal(new[] { false, false, true }, togs.ConvertAll(t => t.isOn));
            Assert.Equal(new[] { false, false, true }, Enumerable.Range(0, 3).Select(i => views.GetChild(i).gameObject.activeSelf));
        }

        [Fact]
        public void Icon80ShowsTheStarCountAndColourItIsGiven()
        {
            var icon = new GameObject("icon");
            var stars = Child(icon.transform, "star_panel").transform;
            for (int i = 0; i < 5; i++)
                Child(stars, "star" + i, typeof(Image));
            var frame = Child(icon.transform, "color_panel").AddComponent<UIImageMultipleSprites>();
            // SetColor picks among these sprites by index.
            frame.sprites = new[] { new Sprite(), new Sprite(), new Sprite() };
            var com = icon.AddComponent<Icon80>();
            com.InitUIView(null);

            // The assertions expect 7 to show the first two of the five stars, each with a sprite.
            com.showStar(7);
            com.SetColor(2);

            Assert.Equal(new[] { true, true, false, false, false }, Enumerable.Range(0, 5).Select(i => stars.GetChild(i).gameObject.activeSelf));
            Assert.NotNull(stars.GetChild(0).GetComponent<Image>().sprite);
            Assert.Same(frame.sprites[2], frame.sprite);
        }

        [Fact]
        public void AWaterButtonClickReachesAListenerAddedFromLua()
        {
            UnityEngine_UI_WaterButtonWrap.Register(mgr.L);
            Water_LongPressTriggerWrap.Register(mgr.L);
            var btn = new GameObject("ok_btn").AddComponent<WaterButton>();
            int csharpClicks = 0;
            // The C# listener is counted too, showing that the Lua listener is added beside
            // onClick and does not replace it.
            btn.onClick.AddListener(() => csharpClicks++);
            ((LuaFunction)mgr.DoString(
                @"return function(btn)
                    Water.LongPressTrigger.Get(btn.gameObject):setOnClickLua(function(go) clicked = go end)
                  end")[0]).Call(btn);

            // Execute sends the click straight to the object's click handlers, with no raycast or
            // event system.
            ExecuteEvents.Execute(btn.gameObject, new PointerEventData(null), ExecuteEvents.pointerClickHandler);

            Assert.Same(btn.gameObject, mgr.DoString("return clicked")[0]);
            Assert.Equal(1, csharpClicks);
        }

        [Fact]
        public void ARewardIconFromLuaShowsTheEntryItIsGiven()
        {
            Water_RewardIconWithNumWrap.Register(mgr.L);
            // Unlinking first lets LoadFromContent fill the table from this one CSV row.
            Water.Config.ItemData.linkLuaConfig(null);
            Water.Config.ItemData.LoadFromContent("k_Item_Id,i_Class,i_Color,s_Icon,i_ifPiece\n10503001,106,3,stone,1\n");
            var icon = new GameObject("icon", typeof(UIImageMultipleSprites));
            var frame = icon.GetComponent<UIImageMultipleSprites>();
            // The expected frame, sprites[3], lines up with the row's i_Color of 3.
            frame.sprites = new[] { new Sprite(), new Sprite(), new Sprite(), new Sprite() };
            var num = Child(icon.transform, "num_txt", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
            var piece = Child(icon.transform, "piece_img", typeof(Image));
            // piece_img starts hidden, so showing it proves the item was treated as a piece. That
            // matches i_ifPiece 1.
            piece.SetActive(false);
            var com = icon.AddComponent<RewardIconWithNum>();
            com.InitUIView(null);
            var entry = RewardContentBase.CreateRewardContentBaseByItemType(ItemType.Item, 10503001, 5);

            ((LuaFunction)mgr.DoString("return function(icon, entry) icon:showItem(entry, false) end")[0]).Call(com, entry);

            Assert.Equal("5", num.text);
            Assert.Same(frame.sprites[3], frame.sprite);
            Assert.True(piece.activeSelf);
            Assert.Equal(entry.IconPath, com.load_url);
        }

        [Fact]
        public void ScriptUIManagerShowGetItemUIOpensTheItemsGotViewThroughUIManager()
        {
            Water_ScriptUIManagerWrap.Register(mgr.L);
            // The UI root is made and activated before BeforeManifestUIInit.
            Player.UIRoot.Make().SetActive(true);
            UIManager.Instance.BeforeManifestUIInit();
            var reward = new Reward(new Protocol.S2C.STRUCT_REWARD { gold = 100 });

            ((LuaFunction)mgr.DoString("return function(r) Water.ScriptUIManager.Instance:ShowGetItemUI(r) end")[0]).Call(reward);

            BaseView view = UIManager.Instance.GetSingleViewByUIType(UIType.ItemsGetViewUI);
            Assert.IsType<ItemsGetView>(view);
            // The view is expected to be the top view of the NoticePop layer.
            Assert.Same(view, UIManager.Instance.GetParentLayer(EUILayer.NoticePop).GetTopUI(true));
        }
    }
}
