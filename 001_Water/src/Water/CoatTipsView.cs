/*
 * Fills a coat tooltip. AwakeInit looks up the text fields, builds an Icon80 inside the item_img
 * slot and adds a StarBar, and SetUiData then fills them from a CoatServerData. The icon, name,
 * level and stars are always shown; an open coat adds its main property at the current level and
 * its addition property at the current star, while a closed coat shows only red inactive text.
 */
using GameBase;
using Water.Config;
using UnityEngine.UI.Extensions;
using TMPro;

namespace Water
{
    /// <summary>
    /// 法宝tips
    /// </summary>
    public class CoatTipsView : BaseTipsView
    {
        private UIPrefabCom item_img;
        private TextMeshProUGUI name_txt;
        private TextMeshProUGUI level_txt;
        private StarBar starlist_panel;
        private TextMeshProUGUI property1_txt;
        private TextMeshProUGUI property2_txt;
        private TextMeshProUGUI property3_txt;
        private TextMeshProUGUI property4_txt;
        private TextMeshProUGUI desc_txt;

        private Icon80 icon;


        /// <summary>
        /// The base view is created with the BaseStringTipsUI UI type.
        /// </summary>
        public CoatTipsView() : base(UIType.BaseStringTipsUI)
        {
        }

        protected override void AwakeInit(object param_ = null)
        {
            base.AwakeInit();
            item_img = getUIComponent<UIPrefabCom>("item_img");
            // The Icon80 prefab is placed into the item_img slot, with its colour panel hidden and
            // its frame shown.
            icon = item_img.CreatPreFabComponetInstanceToThis(typeof(Icon80)) as Icon80;
            UnityEngineExpandUtils.Visible(icon.color_panel, false);
            UnityEngineExpandUtils.Visible(icon.waikuang_img, true);
            name_txt = getUIComponent<TextMeshProUGUI>("name_txt");
            level_txt = getUIComponent<TextMeshProUGUI>("level_txt");
            starlist_panel = addVirtualUIComponent<StarBar>("starlist_panel");
            property1_txt = getUIComponent<TextMeshProUGUI>("property1_txt");
            property2_txt = getUIComponent<TextMeshProUGUI>("property2_txt");
            property3_txt = getUIComponent<TextMeshProUGUI>("property3_txt");
            property4_txt = getUIComponent<TextMeshProUGUI>("property4_txt");
            desc_txt = getUIComponent<TextMeshProUGUI>("desc_txt");
        }

        public override void SetUiData(object value)
        {
            base.SetUiData(value);
            // value must be a CoatServerData, because every line below reads from info.
            CoatServerData info = value as CoatServerData;
            UnityEngineExpandUtils.Visible(icon.icon_img, false);
            icon.LoadIcon_ImgSprite(info.IconUrl);
            UnityEngineExpandUtils.Visible(icon.icon_img, true);
            name_txt.text = info.Name;
            level_txt.text = info.Level.ToString();
            starlist_panel.ShowStar(info.Star);
            if (info.IsOpen)
            {
                // Values come from GetMainPropWithLevel and GetAdditionPropWithStar, which are
                // config values at the current level and star, not the property objects that
                // GetPropByType sums.
                var mainProp = info.GetMainPropWithLevel();
                property1_txt.text = string.Format("{0}：{1}", mainProp.PropName, mainProp.GetFinalPropValue());
                UnityEngineExpandUtils.Visible(property1_txt, true);
                var subProp = info.GetAdditionPropWithStar();
                property2_txt.text = string.Format("{0}：{1}", subProp.PropName, subProp.GetFinalPropValue());
                UnityEngineExpandUtils.Visible(property2_txt, true);
                // property3 and property4 are hidden in both branches; a coat has only a main and
                // an addition property.
                UnityEngineExpandUtils.Visible(property3_txt, false);
                UnityEngineExpandUtils.Visible(property4_txt, false);
                UnityEngineExpandUtils.Visible(desc_txt, false);
            }
            else
            {
                desc_txt.text = WaterGameConst.ChangeTextColor(TextColorType.red, CodeTextData.AUTOSTR("未激活"), true);
                UnityEngineExpandUtils.Visible(desc_txt, true);
                UnityEngineExpandUtils.Visible(property1_txt, false);
                UnityEngineExpandUtils.Visible(property2_txt, false);
                UnityEngineExpandUtils.Visible(property3_txt, false);
                UnityEngineExpandUtils.Visible(property4_txt, false);
            }
        }
    }
}
