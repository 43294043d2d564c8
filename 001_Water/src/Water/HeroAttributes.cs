/*
 * Turns one hero's server data into display values for item, base attribute, description and
 * advance panels. The constructor keeps that data and runs the setters in a fixed order. The name
 * is set and then recoloured, base stats are copied, then the advance step pairs those stats with
 * next-level values and builds the next-talent line and the advance cost.
 */
using UnityEngine;
using UnityEngine.UI;
using Water.Config;
namespace Water
{
    public class HeroAttributes
    {

        /// <summary>
        /// 武将的名字
        /// </summary>
        private string name_txt;

        /// <summary>  
        /// 等级
        /// </summary>
        private string level_txt;
        private int lvl1_txt;

        /// <summary>
        /// 资质
        /// </summary>
        private int qualification_txt;
        /// <summary>
        /// 攻击力
        /// </summary>
        private long att_txt;
        /// <summary>
        /// 物理防御
        /// </summary>
        private long pDef_txt;
        /// <summary>
        /// 综合战力
        /// </summary>
        private long GS_txt;
        /// <summary>
        /// 生命值
        /// </summary>
        private long hp_txt;
        /// <summary>
        /// 法术防御
        /// </summary>
        private long mDef_txt;
        /// <summary>
        /// 天赋
        /// </summary>
        private string talent_txt;
        /// <summary>
        /// 描述
        /// </summary>
        private string desc_txt;

        private int lvl2_txt;

        AttributesItem atk_panel;  //战力
        AttributesItem hp_panel; //生命值
        AttributesItem pdef_panel;//物防
        AttributesItem mdef_panel;//法防

        /// <summary>
        /// 进阶天赋
        /// </summary>
        private string talents_txt;

        /// <summary>
        /// 进阶消耗虎符数量
        /// </summary>
        private long goldnum_txt;
        /// <summary>
        /// 武将数据
        /// </summary>
        public HeroServerData serverData;
        /// <summary>
        /// The order matters: SetValue_Advance reads lvl1_txt and the four base stats, so it must
        /// run after SetValue_SubscribeAttribute and SetValue_BaseAttribute, or it pairs next
        /// values with zeros.
        /// </summary>
        public HeroAttributes(HeroServerData hsd)
        {
            serverData = hsd;
            SetValue_SubscribeAttribute(hsd);
            SetValue_BaseAttribute(hsd);
            SetValue_Talents(hsd);
            SetValue_Describe(hsd);
            SetValue_Advance(hsd);
        }


        /// <summary>
        /// A write-only property: each set passes the current name_txt and the colour to the colour
        /// helper and stores the result, so the name must already be assigned.
        /// </summary>
        public int Color
        {
            set
            {
                name_txt = WaterGameConst.GetColorTextStrByColorInt(name_txt, value);
            }
        }

        /// <summary>
        /// 设置订阅属性，这些属性会显示到Item面板上
        /// </summary>
        /// <param name="hsd"></param>
        public void SetValue_SubscribeAttribute(HeroServerData hsd)
        {
            //武将名字
            name_txt = hsd.NameWithAdv;
            //阶数
            lvl1_txt = hsd.adv;
            // When the config Type is 1, the role's own level is shown instead of the hero's level
            // string.
            if (hsd._config.Type != 1)//等级
            {
                level_txt = hsd.lvWithRoleLv;
            }
            else
            {
                level_txt = Role.Instance.baseInfo.level.ToString();
            }
            //资质
            qualification_txt = hsd._config.Quality;
            // This must follow the name assignment above, since the Color setter rewrites
            // name_txt.
            Color = hsd.Color;
        }
        /// <summary>
        /// 设置基础属性，这些属性会显示到Attributes面板上
        /// </summary>
        /// <param name="hsd"></param>
        public void SetValue_BaseAttribute(HeroServerData hsd)
        {
            //attack
            att_txt = (long)hsd.attack;
            pDef_txt = (long)hsd.defence;
            mDef_txt = (long)hsd.magicDefence;
            //GS
            GS_txt = 5277;
            hp_txt = (long)hsd.health;
        }
        /// <summary>
        /// 设置天赋，这些属性会显示到Talents面板上
        /// </summary>
        /// <param name="hsd"></param>
        public void SetValue_Talents(HeroServerData hsd)
        {
        }
        /// <summary>
        /// 设置武将描述，这些属性会显示到Describe面板上
        /// </summary>
        /// <param name="hsd"></param>
        public void SetValue_Describe(HeroServerData hsd)
        {
            //武将描述
            desc_txt = hsd._config.Desc;
        }
        /// <summary>
        /// 设置进阶属性，这些属性会显示到AdvanceAfter面板上
        /// </summary>
        public void SetValue_Advance(HeroServerData hsd)
        {
            // The advance panel shows one step past the current advance count, e.g. adv 3 gives 4.
            lvl2_txt = lvl1_txt + 1;

            // Each panel pairs a current stat with its next-advance value, so base attributes must
            // already be set.
            atk_panel = new AttributesItem(att_txt, (long)hsd.nextAttack);
            hp_panel = new AttributesItem(hp_txt, (long)hsd.nextHealth);
            pdef_panel = new AttributesItem(pDef_txt, (long)hsd.nextDefence);
            mdef_panel = new AttributesItem(mDef_txt, (long)hsd.nextMagicDefence);

            // The entry read is Talents[adv] and the label shows adv+1. With adv 2 and four
            // talents, 3 < 4 holds, so talent 2 appears grey with "+3". With three talents nothing
            // is appended.
            if (hsd.adv + 1 < hsd.Talents.Count)
            {
                talents_txt += WaterGameConst.ChangeTextColor(TextColorType.gray,
                            string.Format(CodeTextData.AUTOSTR("【{0}】（进阶+{1}解锁）{2}\n"),
                                          hsd.Talents[hsd.adv].skillVO.Name, hsd.adv + 1,
                                          hsd.Talents[hsd.adv].skillVO.Desc)
                            , true);
            }
            
            // With no advance cost the amount keeps its default of zero.
            if (hsd.advanceCost != null)
            {
                goldnum_txt = hsd.advanceCost.Money;
            }
        }
    }
}
