/*
 * Carries what is needed to draw a hero avatar: hero id, job, wing, whether fashion is shown, four
 * equipment slots and three fashion slots. Each constructor fills this same shape from a different
 * source: another instance, plain ids, a battle protocol struct, city player data, or a live Team.
 * Equipment slots are indexed 0 to 3 with null for empty, and fashion slots 0 to 2 with -1 for
 * none. SetEquip changes one equipment slot afterwards. The battle-struct and Team constructors
 * set OccludeeTarget true, while the id and city constructors set it false.
 */
using System;
using System.Collections.Generic;

using Protocol.S2C;
using Water.Config;

namespace Water
{

    public class AvatarShowInfo
    {
        public AvatarShowInfo(AvatarShowInfo other_)
        {
            IsDisplayFashion = other_.IsDisplayFashion;
            HeroId = other_.HeroId;
            HeroJob = other_.HeroJob;
            WingId = other_.WingId;
            OccludeeTarget = other_.OccludeeTarget;

            // New lists are built, so changing a slot on the copy leaves other_'s lists alone,
            // though the EquipData objects in them are shared.
            HeroEquipList = new List<EquipData>(other_.HeroEquipList);
            HeroFashionList = new List<int>(other_.HeroFashionList);
        }

        public AvatarShowInfo(int heroId, int heroJob = 1, int wingId = -1)
        {
            OccludeeTarget = false;
            IsDisplayFashion = true;
            HeroId = heroId;
            HeroJob = heroJob;
            WingId = wingId;

            HeroEquipList = new List<EquipData>();
            // Four null entries give one empty slot per equipment part, so SetEquip can index 0 to
            // 3 right away.
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);

            HeroFashionList = new List<int>();
            HeroFashionList.Add(-1);    // clothes
            HeroFashionList.Add(-1);    // pants
            HeroFashionList.Add(-1);    // weapon
        }

        public AvatarShowInfo(STRUCT_BATTLE_PLAYER_INFO info_)
        {
            IsDisplayFashion = (info_.is_fashion_on == 1);
            HeroId = info_.hero_id;
            HeroJob = info_.career_idx;
            WingId = info_.wing;
            OccludeeTarget = true;

            HeroEquipList = new List<EquipData>();
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);
            HeroEquipList.Add(null);
            for (int i = 0; i < info_.equips.Count; ++i)
            {
                // The protocol idx is 1-based: idx 1 fills slot 0 and idx 4 fills slot 3, while an
                // idx of 0 or 5 is skipped. A later entry with the same idx overwrites an earlier
                // one.
                if (info_.equips[i].idx >= 1 && info_.equips[i].idx - 1 < HeroEquipList.Count)
                {
                    HeroEquipList[info_.equips[i].idx - 1] = EquipData.GetData((uint)info_.equips[i].equip_id);
                }
            }

            HeroFashionList = new List<int>();
            HeroFashionList.Add(-1);    // clothes
            HeroFashionList.Add(-1);    // pants
            HeroFashionList.Add(-1);    // weapon
            for (int i = 0; i < info_.fasions.Count; ++i)
            {
                // The fashion pos is an EquipPart that is mapped to a slot index, and any result
                // outside 0 to 2 is dropped, leaving that slot at -1.
                int idx = WaterGameConst.ConvertEquipPartToFashionIdx((EquipPart)info_.fasions[i].pos);
                if (idx >= 0 && idx < HeroFashionList.Count)
                {
                    HeroFashionList[idx] = info_.fasions[i].id;
                }
            }
        }

        public AvatarShowInfo(CityOtherPlayerData data_)
        {
            IsDisplayFashion = (data_.IsDisplayFashion != 0);
            HeroId = data_.HeroId;
            HeroJob = data_.Career;
            WingId = data_.WingId;
            OccludeeTarget = false;

            HeroEquipList = new List<EquipData>();
            // Equips is keyed 1 to 4, so key i + 1 fills slot i, a missing key leaves null, and
            // keys outside that range are never read.
            for (int i = 0; i < 4; ++i)
            {
                int equipId;
                if (data_.Equips.TryGetValue(i + 1, out equipId))
                {
                    HeroEquipList.Add(EquipData.GetData((uint)equipId));
                }
                else
                {
                    HeroEquipList.Add(null);
                }
            }

            HeroFashionList = new List<int>();
            HeroFashionList.Add(-1);    // clothes
            HeroFashionList.Add(-1);    // pants
            HeroFashionList.Add(-1);    // weapon

            // Every fashion entry is mapped from EquipPart to a slot, and entries that map to the
            // same slot overwrite in enumeration order.
            var enumerator = data_.Fashions.GetEnumerator();
            {
                while (enumerator.MoveNext())
                {
                    int idx = WaterGameConst.ConvertEquipPartToFashionIdx((EquipPart)enumerator.Current.Key);
                    if (idx >= 0 && idx < HeroFashionList.Count)
                    {
                        HeroFashionList[idx] = enumerator.Current.Value;
                    }
                }
            }
        }

        public AvatarShowInfo(Team team_)
        {
            IsDisplayFashion = team_.IsDisplayFashion;
            HeroId = team_.leader.Id;
            HeroJob = team_.leader.heroData.skillModule.HeroSkillJob;
            WingId = team_.WingId;
            OccludeeTarget = true;

            HeroEquipList = new List<EquipData>();
            for (int i = 0; i < 4; ++i)
            {
                // Takes the slot's ExcelData only when IsSlotEquiped is set, which requires
                // leader.equipData to have at least four entries.
                HeroEquipList.Add(team_.leader.equipData[i].IsSlotEquiped ? team_.leader.equipData[i].equipData.ExcelData : null);
            }

            HeroFashionList = new List<int>();
            int partType;
            // Works the other way round from the city constructor: each of the three slots is
            // turned into its EquipPart key and looked up in FashionDressPosList, with -1 when no
            // key is present.
            for (int i = 0; i < 3; ++i)
            {
                partType = (int)WaterGameConst.ConvertFashionIdxToEquipPart(i);
                HeroFashionList.Add(
	                team_.FashionDressPosList.ContainsKey(partType) ? 
		                team_.FashionDressPosList[partType].fashion_id
		                : -1
                );
            }
        }

        public bool IsDisplayFashion
        {
            get;
            set;
        }

        public bool IsDisplayWing
        {
            // Always true, whatever WingId holds.
            get { return true; }
        }

        public int HeroJob
        {
            get;
            set;
        }

        public int HeroId
        {
            get;
            set;
        }

        public int WingId
        {
            get;
            set;
        }

        public List<EquipData> HeroEquipList
        {
            get;
            set;
        }

        public List<int> HeroFashionList
        {
            get;
            set;
        }

        public bool OccludeeTarget;

        public void SetEquip(uint equipId_, int idx_)
        {
            // Takes a 0-based slot, unlike the 1-based protocol idx, and silently ignores anything
            // outside 0 to 3.
            if (idx_ < 0 || idx_ > 3)
            {
                return;
            }

            HeroEquipList[idx_] = EquipData.GetData(equipId_);
        }

        /// <summary>
        /// Same result as calling the Team constructor directly.
        /// </summary>
        public static AvatarShowInfo CreateAvatarShowInfoByTeam(Team team_)
        {
            return new AvatarShowInfo(team_);
        }
    }
}
