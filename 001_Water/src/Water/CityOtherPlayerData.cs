/*
 * Client copy of another player's city state, filled from area role packets. Update merges a
 * packet field by field: a -1 or empty value leaves the stored value untouched, so a partial
 * packet changes only what it carries. The IsUpdate flags record what the latest packet changed so
 * callers can act on it. GetModelPath and GetRoleHeadInfo turn the stored ids into a model path
 * and a head label.
 */
using System.Collections.Generic;
using static Protocol.S2C.SC_AREA_ROLE_INFO_UPDATE_AND_ADD;
using Protocol;
using UnityEngine;
using Water.Config;

namespace Water
{
    public class CityOtherPlayerData
    {
        public int Id;
        public int HeroId;
        /// <summary>
        /// Kept until a packet sends a color other than -1.
        /// </summary>
        public int Color = 2;
        public int Career;
        public int VipLv;
        public int TitleId;
        public int WingId;
        public int TargetId;

        public string Name;
        public string ClubName;

        public int IsDisplayFashion;
        public int IsDisplayWing;

        public Vector2 Pos;
        public bool IsUpdatePos;
        public bool IsUpdateTargetId;

        /// <summary>
        /// Keyed by slot. Entries are added or overwritten in Update and never removed there.
        /// </summary>
        public Dictionary<int, int> Fashions;
		public Dictionary<int, int> Equips;
        public bool IsUpdateFashion;

        public CityOtherPlayerData()
        { }

        public CityOtherPlayerData(STRUCT_AREA_ROLE_INFO pak)
        {
            Id = pak.role_id;
            // The dictionaries are created only in this constructor, and Update writes to them
            // when a packet carries equips or fashions.
            Fashions = new Dictionary<int, int>();
            Equips = new Dictionary<int, int>();
            Update(pak);
        }

        public void Update(STRUCT_AREA_ROLE_INFO pak)
        {
            if (pak.role_hero != null)
            {
                HeroId = pak.role_hero.hero_id;
                Career = pak.role_hero.career;
            }
            if (pak.color != -1)
            {
                Color = pak.color;
            }
            if (pak.title_id != -1)
            {
                TitleId = pak.title_id;
            }
            if (pak.wing != -1)
            {
                WingId = pak.wing;
            }

            // Reset on every packet, then set by a changed display flag or by any equip or fashion
            // entries. A first packet with is_display_fashion 1 sets it, since the field starts at
            // 0.
            IsUpdateFashion = false;
            if (pak.is_display_fashion != -1)
            {
                if (IsDisplayFashion != pak.is_display_fashion)
                {
                    IsUpdateFashion = true;
                }
                IsDisplayFashion = pak.is_display_fashion;
            }
            if (pak.is_display_wing != -1)
            {
                IsDisplayWing = pak.is_display_wing;
            }

            // Unlike the fields above, this flag reports only whether this packet sent a value.
            IsUpdateTargetId = pak.target_npc != -1;
            if (IsUpdateTargetId)
            {
                TargetId = pak.target_npc;
            }

            if (pak.vip_lv != -1)
            {
                VipLv = pak.vip_lv;
            }
            if (!string.IsNullOrEmpty(pak.name))
            {
                Name = pak.name;
            }
            if (!string.IsNullOrEmpty(pak.club_name))
            {
                ClubName = pak.club_name;
            }
            if (pak.equips != null && pak.equips.Count != 0)
            {
                IsUpdateFashion = true;
                pak.equips.ForEach(c =>
                {
                    // An entry with an existing idx is overwritten, so a packet only needs to send
                    // changed slots.
                    if (Equips.ContainsKey(c.idx))
                    {
                        Equips[c.idx] = c.equip_id;
                    }
                    else
                    {
                        Equips.Add(c.idx, c.equip_id);
                    }
                });
            }
            if (pak.fashions != null && pak.fashions.Count != 0)
            {
                IsUpdateFashion = true;
                pak.fashions.ForEach(c =>
                {
                    if (Fashions.ContainsKey(c.pos))
                    {
                        Fashions[c.pos] = c.id;
                    }
                    else
                    {
                        Fashions.Add(c.pos, c.id);
                    }
                });
            }

            // Both coordinates must be present. Packets carry hundredths offset by 10000, so
            // location_x 12550 gives (12550 - 10000) * 0.01 = 25.5.
            IsUpdatePos = pak.location_x != -1 && pak.location_y != -1;
            if (IsUpdatePos)
            {
                Pos = new Vector2((pak.location_x - 10000) * 0.01f,
                    (pak.location_y - 10000) * 0.01f);
            }
        }

        public string GetModelPath()
        {
            // Logs and returns null when HeroId has no config row.
            var data = HeroData.GetData((uint)HeroId);
            if (data == null)
            {
                Debug.LogError("找不到hero config: " + HeroId);
                return null;
            }
            string url = data.ModelId;
            // The model id is adjusted for Career, and _c is appended to the full URL.
            url = WaterGameConst.GetHeroJobUrl(url, Career);
            return UIAssetPath.GetFullModelUrl(url) + "_c";
        }

        public RoleHeadInfo GetRoleHeadInfo()
        {
            // An unknown TitleId gives an empty title path instead of failing.
            var data = TitleData.GetData((uint)TitleId);
            return new RoleHeadInfo
            {
                RoleName = Name ?? string.Empty,
                UnionName = ClubName ?? string.Empty,
                VipLv = VipLv,
                Color = Color,
                TitlePath = data != null ? UIAssetPath.GetPlayerHeadTitleImgPath(data.Res) : string.Empty,
                HeadType = EHeadType.Player
            };
        }
    }

}
