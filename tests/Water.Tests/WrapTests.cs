/*
 * One test builds a MainUI view, adds a button to it from Lua, and clicks that button from C#. The
 * Lua string passes the manager, the view's transform, the child lookup and the GetComponent call
 * through the engine wraps. The click is sent straight to the button's click handler. The clicked
 * global then shows that the Lua listener ran with the right object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Water.Tests
{
    // Lua reaches a view's child and its component through the engine wraps and hangs its listener on it.
    [Collection("Lua")]
    public class WrapTests
    {
        [Fact]
        public void LuaFindsAViewChildGetsItsComponentAndHearsItsClick()
        {
            PlayerLoop.Reset();
            Player.UIRoot.Make().SetActive(true);
            var lua = new LuaScriptMgr();
            try
            {
                lua.DoString(@"
                    local ui = Water.UIManager.Instance
                    ui:BeforeManifestUIInit()
                    ui:OpenUI(UIType.MainUI, nil, false, false)
                    local view = ui:GetSingleViewByUIType(UIType.MainUI)
                    local go = UnityEngine.GameObject.New('btn')
                    go.transform:SetParent(view.transform, false)
                    go:AddComponent(Water.LongPressTrigger.GetClassType())
                    local child = view.transform:Find('btn')
                    local trigger = child:GetComponent(Water.LongPressTrigger.GetClassType())
                    trigger:setOnClickLua(function(g) clicked = g.name .. ' under ' .. g.transform.parent.name end)");
                // C# finds the same child that Lua added, by its name under the view.
                var btn = UIManager.Instance.GetSingleViewByUIType(UIType.MainUI).transform.Find("btn").gameObject;

                ExecuteEvents.Execute(btn, new PointerEventData(null), ExecuteEvents.pointerClickHandler);

                // The button's parent name comes out as MainUI, so the view object carries that
                // name.
                Assert.Equal("btn under MainUI", lua.DoString("return clicked")[0]);
            }
            finally
            {
                lua.Destroy();
                // The reset drops the UI root and views that this test built.
                PlayerLoop.Reset();
            }
        }
    }
}
