/*
 * Exposes the C# type Water.RedDotHandleID to Lua through the LuaInterface bridge, so Lua scripts
 * can construct it, ask for its System.Type and read a fixed set of named integer IDs. Register
 * builds two tables, one of callable methods and one of read-only fields, and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "Water.RedDotHandleID". After that, the Lua side
 * calls the static callbacks below through the native bridge. Each field getter ignores the Lua
 * stack, pushes one literal integer and reports one result. The only state is the static
 * classType, which GetClassType pushes.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no instance state; every member is static, and the class is only reached through the
/// function pointers that Register hands to the Lua runtime.
/// </summary>
public class Water_RedDotHandleIDWrap
{
	/// <summary>
	/// Must be given a live Lua state before any Lua script touches Water.RedDotHandleID, because
	/// until this call the name has no table on the Lua side. The state pointer L is passed
	/// straight through to RegisterLib and is not kept here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable entries: the string is the name Lua code uses, and the delegate is the static
		// callback that runs when Lua calls it, so renaming a string here changes the Lua-side API
		// without any C# compile error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateWater_RedDotHandleID),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a Lua-side name with a getter and passes null for the setter, so
		// this table gives Lua only a read path for these IDs. The order of entries does not
		// decide any value: each name is bound to its own getter, so Shop_Hallow_ID (4006001) can
		// be listed before Shop_Union_ID (4005001). Adding a field needs both a row here and a
		// matching getter method below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CheckAll", get_CheckAll, null),
			new LuaField("Activity_SevenDay_ID", get_Activity_SevenDay_ID, null),
			new LuaField("Activity_Normal_ID", get_Activity_Normal_ID, null),
			new LuaField("Bag_BoxItem_ID", get_Bag_BoxItem_ID, null),
			new LuaField("Friends_Energy_ID", get_Friends_Energy_ID, null),
			new LuaField("Friends_Invitation_ID", get_Friends_Invitation_ID, null),
			new LuaField("AdventureBook_Story_ID", get_AdventureBook_Story_ID, null),
			new LuaField("AdventureBook_Monster_ID", get_AdventureBook_Monster_ID, null),
			new LuaField("AdventureBook_Npc_ID", get_AdventureBook_Npc_ID, null),
			new LuaField("AdventureBook_Collection_ID", get_AdventureBook_Collection_ID, null),
			new LuaField("AdventureBook_Travel_ID", get_AdventureBook_Travel_ID, null),
			new LuaField("Arena_Records_ID", get_Arena_Records_ID, null),
			new LuaField("Arena_Challenge_ID", get_Arena_Challenge_ID, null),
			new LuaField("Travel_BoxReward_ID", get_Travel_BoxReward_ID, null),
			new LuaField("Hero_Combine_ID", get_Hero_Combine_ID, null),
			new LuaField("Hero_StarUp_ID", get_Hero_StarUp_ID, null),
			new LuaField("Hero_AdvanceUp_ID", get_Hero_AdvanceUp_ID, null),
			new LuaField("Hero_SkillUp_ID", get_Hero_SkillUp_ID, null),
			new LuaField("Hero_LevelUp_ID", get_Hero_LevelUp_ID, null),
			new LuaField("Map_Chest_ID", get_Map_Chest_ID, null),
			new LuaField("Map_Chest_MapType_ID", get_Map_Chest_MapType_ID, null),
			new LuaField("Map_Chest_Per_Map_ID", get_Map_Chest_Per_Map_ID, null),
			new LuaField("Hallow_Equip_ID", get_Hallow_Equip_ID, null),
			new LuaField("Hallow_Advance_ID", get_Hallow_Advance_ID, null),
			new LuaField("Hallow_Combine_ID", get_Hallow_Combine_ID, null),
			new LuaField("Hallow_Upgrade_ID", get_Hallow_Upgrade_ID, null),
			new LuaField("Hallow_ChangBetterHallow_ID", get_Hallow_ChangBetterHallow_ID, null),
			new LuaField("Partner_StarUp_ID", get_Partner_StarUp_ID, null),
			new LuaField("Partner_AdvanceUp_ID", get_Partner_AdvanceUp_ID, null),
			new LuaField("Partner_SkillUp_ID", get_Partner_SkillUp_ID, null),
			new LuaField("Partner_LevelUp_ID", get_Partner_LevelUp_ID, null),
			new LuaField("Partner_YuanjunAdd_ID", get_Partner_YuanjunAdd_ID, null),
			new LuaField("Partner_NewHeroCanAdd_ID", get_Partner_NewHeroCanAdd_ID, null),
			new LuaField("Partner_GetNewSkin_ID", get_Partner_GetNewSkin_ID, null),
			new LuaField("Equip_Combine_ID", get_Equip_Combine_ID, null),
			new LuaField("Slot_Equip_StarUp_ID", get_Slot_Equip_StarUp_ID, null),
			new LuaField("Slot_Equip_AdvanceUp_ID", get_Slot_Equip_AdvanceUp_ID, null),
			new LuaField("Slot_Equip_Enhance_ID", get_Slot_Equip_Enhance_ID, null),
			new LuaField("Slot_Equip_OneKeyEnhance_ID", get_Slot_Equip_OneKeyEnhance_ID, null),
			new LuaField("Slot_Equip_CanEquipNew_ID", get_Slot_Equip_CanEquipNew_ID, null),
			new LuaField("Slot_Equip_CanChangeBatterEquip_ID", get_Slot_Equip_CanChangeBatterEquip_ID, null),
			new LuaField("Slot_GemAdd_ID", get_Slot_GemAdd_ID, null),
			new LuaField("ShenmoPower_CanChallenge_ID", get_ShenmoPower_CanChallenge_ID, null),
			new LuaField("ShenmoPower_CanReset_ID", get_ShenmoPower_CanReset_ID, null),
			new LuaField("GoldCopy_CanChallenge_ID", get_GoldCopy_CanChallenge_ID, null),
			new LuaField("ExpCopy_CanChallenge_ID", get_ExpCopy_CanChallenge_ID, null),
			new LuaField("Shop_Normal_ID", get_Shop_Normal_ID, null),
			new LuaField("Shop_Hero_ID", get_Shop_Hero_ID, null),
			new LuaField("Shop_Honor_ID", get_Shop_Honor_ID, null),
			new LuaField("Shop_Courage_ID", get_Shop_Courage_ID, null),
			new LuaField("Shop_Hallow_ID", get_Shop_Hallow_ID, null),
			new LuaField("Shop_Union_ID", get_Shop_Union_ID, null),
			new LuaField("Shop_EquipBlue_ID", get_Shop_EquipBlue_ID, null),
			new LuaField("Shop_EquipPurple_ID", get_Shop_EquipPurple_ID, null),
			new LuaField("Shop_EquipOranges1_ID", get_Shop_EquipOranges1_ID, null),
			new LuaField("Shop_EquipOranges2_ID", get_Shop_EquipOranges2_ID, null),
			new LuaField("Shop_AccessoryPurple_ID", get_Shop_AccessoryPurple_ID, null),
			new LuaField("Shop_AccessoryOranges1_ID", get_Shop_AccessoryOranges1_ID, null),
			new LuaField("Shop_AccessoryOranges2_ID", get_Shop_AccessoryOranges2_ID, null),
			new LuaField("Shop_WorldTree_ID", get_Shop_WorldTree_ID, null),
			new LuaField("Shop_DailyMissionWild_ID", get_Shop_DailyMissionWild_ID, null),
			new LuaField("Shop_DailyMissionTravel_ID", get_Shop_DailyMissionTravel_ID, null),
			new LuaField("Shop_DailyMissionArena_ID", get_Shop_DailyMissionArena_ID, null),
			new LuaField("Shop_DailyMissionShenMo_ID", get_Shop_DailyMissionShenMo_ID, null),
			new LuaField("Sign_Main_ID", get_Sign_Main_ID, null),
			new LuaField("Task_Main_ID", get_Task_Main_ID, null),
			new LuaField("Mail_Main_ID", get_Mail_Main_ID, null),
			new LuaField("Chat_Main_ID", get_Chat_Main_ID, null),
			new LuaField("Union_NewPlayerApply_ID", get_Union_NewPlayerApply_ID, null),
			new LuaField("Union_CanDonate_ID", get_Union_CanDonate_ID, null),
			new LuaField("Union_Office_Task", get_Union_Office_Task, null),
			new LuaField("Niudan_Glod_ID", get_Niudan_Glod_ID, null),
			new LuaField("Niudan_Diamon_ID", get_Niudan_Diamon_ID, null),
			new LuaField("Niudan_Equip_ID", get_Niudan_Equip_ID, null),
			new LuaField("Niudan_Talisman_ID", get_Niudan_Talisman_ID, null),
			new LuaField("Niudan_Hallow_ID", get_Niudan_Hallow_ID, null),
			new LuaField("Vip_BuyGift_ID", get_Vip_BuyGift_ID, null),
			new LuaField("Wing_Combine_ID", get_Wing_Combine_ID, null),
			new LuaField("Wing_StarUP_ID", get_Wing_StarUP_ID, null),
			new LuaField("Wing_Advance_ID", get_Wing_Advance_ID, null),
			new LuaField("Fashion_Combine_ID", get_Fashion_Combine_ID, null),
			new LuaField("Fashion_Advance_ID", get_Fashion_Advance_ID, null),
			new LuaField("Title_NewGet_ID", get_Title_NewGet_ID, null),
			new LuaField("Title_CanActive_ID", get_Title_CanActive_ID, null),
			new LuaField("Talisman_All_ID", get_Talisman_All_ID, null),
			new LuaField("Talisman_Enhance_ID", get_Talisman_Enhance_ID, null),
			new LuaField("Talisman_Advance_ID", get_Talisman_Advance_ID, null),
			new LuaField("Talisman_Coat_StarUp_ID", get_Talisman_Coat_StarUp_ID, null),
			new LuaField("Talisman_Coat_Upgrade_ID", get_Talisman_Coat_Upgrade_ID, null),
			new LuaField("AutoTravel_ID", get_AutoTravel_ID, null),
			new LuaField("AutoTravel_PerStage_ID", get_AutoTravel_PerStage_ID, null),
			new LuaField("WorldTree_OutPutGoldReachedTheLimit", get_WorldTree_OutPutGoldReachedTheLimit, null),
			new LuaField("WorldTree_CanAdv", get_WorldTree_CanAdv, null),
			new LuaField("WorldTree_GatherCanUp", get_WorldTree_GatherCanUp, null),
			new LuaField("WorldTree_GatherCanGetReward", get_WorldTree_GatherCanGetReward, null),
			new LuaField("WorldTree_HightBoxReward", get_WorldTree_HightBoxReward, null),
			new LuaField("WorldTree_GatherCanUnLock", get_WorldTree_GatherCanUnLock, null),
			new LuaField("WorldTree_CanGrowUp", get_WorldTree_CanGrowUp, null),
			new LuaField("Wild_BattleDrops_ID", get_Wild_BattleDrops_ID, null),
			new LuaField("Wild_BossInfo_ID", get_Wild_BossInfo_ID, null),
			new LuaField("Wild_MapQuest_ID", get_Wild_MapQuest_ID, null),
			new LuaField("Wild_Main_ID", get_Wild_Main_ID, null),
			new LuaField("Wild_AddBoss_ID", get_Wild_AddBoss_ID, null),
			new LuaField("FirstRecharge_GetReward_ID", get_FirstRecharge_GetReward_ID, null),
			new LuaField("DailyMissionForWild", get_DailyMissionForWild, null),
			new LuaField("DailyMissionForTravel", get_DailyMissionForTravel, null),
			new LuaField("DailyMissionForArena", get_DailyMissionForArena, null),
		};

        // Publishes both tables under the dotted name "Water.RedDotHandleID", tied to the C# type,
        // with System.Object passed as the base type, so the Lua name and the C# type are linked
        // at this single point.
        LuaScriptMgr.RegisterLib(L, "Water.RedDotHandleID", typeof(Water.RedDotHandleID), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as one that native code calls through a
	/// LuaCSFunction delegate, which Mono ahead-of-time builds need for such callbacks; every
	/// callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateWater_RedDotHandleID(IntPtr L)
	{
        // lua_gettop returns the index of the top slot of the Lua stack, which on entry to a C
        // function equals the number of arguments Lua passed.
        int count = LuaDLL.lua_gettop(L);

        // Only a call with no arguments is accepted: Water.RedDotHandleID.New() gives count 0 and
        // builds an object, while New(5) gives count 1 and falls through to the error branch.
        if (count == 0)
        {
            // Uses the parameterless constructor, so whatever initial state that constructor sets
            // is what Lua receives.
            Water.RedDotHandleID obj = new Water.RedDotHandleID();
            // Wraps the new C# object as a Lua value on top of the stack, so it becomes the call's
            // result.
            LuaScriptMgr.PushObject(L, obj);
            // The return value tells Lua how many values on the stack are results; 1 means the
            // pushed object is the only one.
            return 1;
        }
        else
        {
            // Raises a Lua error with this message. The message names the Lua-visible method, so
            // it matches the "New" entry registered above.
            LuaDLL.luaL_error(L, "invalid arguments to method: Water.RedDotHandleID.New");
            // Reports zero results if control comes back here; no object has been pushed on this
            // path.
            return 0;
        }
	}

	/// <summary>
	/// Takes no arguments and does not read the stack; any arguments Lua passes are left alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type stored in the static classType field, which is set when the class
		// initializes, before this method can first read it.
		LuaScriptMgr.Push(L, classType);
		// One result: the type object.
		return 1;
	}

	/// <summary>
	/// Every field getter from here down follows one pattern: it never reads the stack, pushes one
	/// integer and returns 1, so reading the field from Lua yields exactly that number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CheckAll(IntPtr L)
	{
		// The value is a literal in this file and is not read from Water.RedDotHandleID at run
		// time, so changing a constant in that type does not change what Lua sees here; the two
		// have to be edited together. CheckAll pushes 0, the smallest value in the table.
		LuaScriptMgr.Push(L, 0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Activity_SevenDay_ID(IntPtr L)
	{
		// Activity_SevenDay_ID and Activity_Normal_ID push 1 and 2, small values like CheckAll's
		// 0, unlike the seven- and eight-digit values used by most other getters.
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Activity_Normal_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bag_BoxItem_ID(IntPtr L)
	{
		// Bag_BoxItem_ID pushes 11, which differs from Task_Main_ID's 11000001 further down; the
		// two are separate values, and no two getters in this class push the same number.
		LuaScriptMgr.Push(L, 11);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Friends_Energy_ID(IntPtr L)
	{
		// Friends_Energy_ID (52000001) and Friends_Invitation_ID (52000002) differ only in the
		// last digit, the same step-by-one pattern most name groups below follow.
		LuaScriptMgr.Push(L, 52000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Friends_Invitation_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 52000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdventureBook_Story_ID(IntPtr L)
	{
		// The five AdventureBook getters push 54000001 through 54000005 in the same order as their
		// registration rows.
		LuaScriptMgr.Push(L, 54000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdventureBook_Monster_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 54000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdventureBook_Npc_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 54000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdventureBook_Collection_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 54000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdventureBook_Travel_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 54000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Arena_Records_ID(IntPtr L)
	{
		// Arena_Records_ID and Arena_Challenge_ID push 13000001 and 13000002; DailyMissionForArena
		// near the end pushes 13001001, which is 1000 higher than 13000001 and still distinct from
		// both.
		LuaScriptMgr.Push(L, 13000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Arena_Challenge_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 13000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Travel_BoxReward_ID(IntPtr L)
	{
		// Travel_BoxReward_ID pushes 12000001; DailyMissionForTravel later pushes 12006001, a
		// different number, so Lua code comparing against one will not match the other.
		LuaScriptMgr.Push(L, 12000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero_Combine_ID(IntPtr L)
	{
		// The Hero getters push 6000001 through 6000005, one per getter in registration order,
		// with seven digits where most groups use eight.
		LuaScriptMgr.Push(L, 6000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero_StarUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 6000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero_AdvanceUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 6000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero_SkillUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 6000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero_LevelUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 6000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Map_Chest_ID(IntPtr L)
	{
		// The Map_Chest getters push 2000001, 2000002 and 2000003.
		LuaScriptMgr.Push(L, 2000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Map_Chest_MapType_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Map_Chest_Per_Map_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 2000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hallow_Equip_ID(IntPtr L)
	{
		// The Hallow getters push 38000001 through 38000005 in registration order.
		LuaScriptMgr.Push(L, 38000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hallow_Advance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 38000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hallow_Combine_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 38000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hallow_Upgrade_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 38000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hallow_ChangBetterHallow_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 38000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_StarUp_ID(IntPtr L)
	{
		// The Partner getters start at 30000002, not 30000001; the six that follow run to
		// 30000008, with no getter in this class pushing 30000001.
		LuaScriptMgr.Push(L, 30000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_AdvanceUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_SkillUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_LevelUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_YuanjunAdd_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000006);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_NewHeroCanAdd_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000007);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Partner_GetNewSkin_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 30000008);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Equip_Combine_ID(IntPtr L)
	{
		// Equip_Combine_ID shares its run with the Slot_Equip getters: 7000001 here, then 7000002
		// through 7000007 below, while Slot_GemAdd_ID uses 37000001 instead.
		LuaScriptMgr.Push(L, 7000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_StarUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_AdvanceUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_Enhance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_OneKeyEnhance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_CanEquipNew_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000006);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_Equip_CanChangeBatterEquip_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 7000007);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Slot_GemAdd_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 37000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShenmoPower_CanChallenge_ID(IntPtr L)
	{
		// ShenmoPower_CanChallenge_ID and ShenmoPower_CanReset_ID push 21000001 and 21000002;
		// GoldCopy and ExpCopy use 24000001 and 14000001.
		LuaScriptMgr.Push(L, 21000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShenmoPower_CanReset_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 21000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GoldCopy_CanChallenge_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 24000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpCopy_CanChallenge_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 14000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Normal_ID(IntPtr L)
	{
		// The shop getters vary a middle digit group instead of the last digit: Shop_Normal_ID
		// pushes 4000001, Shop_Hero_ID 4002001 (2000 higher) and Shop_Honor_ID 4003001.
		LuaScriptMgr.Push(L, 4000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Hero_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4002001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Honor_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4003001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Courage_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4004001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Hallow_ID(IntPtr L)
	{
		// Shop_Hallow_ID pushes 4006001 while Shop_Union_ID below pushes 4005001, so this part of
		// the table is not in ascending order.
		LuaScriptMgr.Push(L, 4006001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_Union_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4005001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_EquipBlue_ID(IntPtr L)
	{
		// Shop_EquipBlue_ID through Shop_EquipOranges2_ID step by 1000 from 4021001 to 4024001,
		// and the Accessory getters step from 4031001 to 4033001.
		LuaScriptMgr.Push(L, 4021001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_EquipPurple_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4022001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_EquipOranges1_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4023001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_EquipOranges2_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4024001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_AccessoryPurple_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4031001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_AccessoryOranges1_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4032001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_AccessoryOranges2_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4033001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_WorldTree_ID(IntPtr L)
	{
		// Shop_WorldTree_ID pushes 4038001, higher than the four DailyMission shop getters below
		// it, which push 4037001, 4036001, 4034001 and 4035001 in that order.
		LuaScriptMgr.Push(L, 4038001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_DailyMissionWild_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4037001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_DailyMissionTravel_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4036001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_DailyMissionArena_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4034001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shop_DailyMissionShenMo_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 4035001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sign_Main_ID(IntPtr L)
	{
		// Sign_Main_ID, Task_Main_ID, Mail_Main_ID and Chat_Main_ID push 41000001, 11000001,
		// 40000001 and 39000001; each is the only getter with its leading digits.
		LuaScriptMgr.Push(L, 41000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Task_Main_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 11000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mail_Main_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 40000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Chat_Main_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 39000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Union_NewPlayerApply_ID(IntPtr L)
	{
		// The three Union getters push 29000001, 29000002 and 29000003; Union_Office_Task is the
		// only one of them whose Lua name lacks the _ID suffix, so Lua code must use that exact
		// spelling.
		LuaScriptMgr.Push(L, 29000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Union_CanDonate_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 29000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Union_Office_Task(IntPtr L)
	{
		LuaScriptMgr.Push(L, 29000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Niudan_Glod_ID(IntPtr L)
	{
		// Niudan_Glod_ID and Niudan_Diamon_ID push 5000001 and 5000002, while the other three
		// Niudan getters use 46000001 to 46000003. The Lua names keep their spellings as written,
		// so scripts must match them exactly.
		LuaScriptMgr.Push(L, 5000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Niudan_Diamon_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 5000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Niudan_Equip_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 46000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Niudan_Talisman_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 46000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Niudan_Hallow_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 46000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vip_BuyGift_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 19000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wing_Combine_ID(IntPtr L)
	{
		// Wing_Combine_ID pushes 34000000, ending in 0 rather than 1; Wing_StarUP_ID and
		// Wing_Advance_ID follow with 34000001 and 34000002.
		LuaScriptMgr.Push(L, 34000000);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wing_StarUP_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 34000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wing_Advance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 34000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fashion_Combine_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 35000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fashion_Advance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 35000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Title_NewGet_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 36000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Title_CanActive_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 36000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Talisman_All_ID(IntPtr L)
	{
		// Talisman_All_ID pushes 33000005, the highest of the five Talisman values, even though it
		// is registered before the other four, which push 33000001 through 33000004.
		LuaScriptMgr.Push(L, 33000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Talisman_Enhance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 33000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Talisman_Advance_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 33000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Talisman_Coat_StarUp_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 33000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Talisman_Coat_Upgrade_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 33000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoTravel_ID(IntPtr L)
	{
		// AutoTravel_ID and AutoTravel_PerStage_ID push 32000001 and 32000002.
		LuaScriptMgr.Push(L, 32000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoTravel_PerStage_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 32000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_OutPutGoldReachedTheLimit(IntPtr L)
	{
		// The WorldTree getters use 53000001 through 53000007; none of their Lua names carries the
		// _ID suffix.
		LuaScriptMgr.Push(L, 53000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_CanAdv(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_GatherCanUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_GatherCanGetReward(IntPtr L)
	{
		// WorldTree_GatherCanGetReward pushes 53000007 although it is registered fourth in its
		// group; the next three push 53000004, 53000005 and 53000006.
		LuaScriptMgr.Push(L, 53000007);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_HightBoxReward(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_GatherCanUnLock(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WorldTree_CanGrowUp(IntPtr L)
	{
		LuaScriptMgr.Push(L, 53000006);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wild_BattleDrops_ID(IntPtr L)
	{
		// The Wild getters push 31000001 through 31000005 in registration order;
		// DailyMissionForWild below uses 31001001.
		LuaScriptMgr.Push(L, 31000001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wild_BossInfo_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 31000002);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wild_MapQuest_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 31000003);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wild_Main_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 31000004);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Wild_AddBoss_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, 31000005);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstRecharge_GetReward_ID(IntPtr L)
	{
		// FirstRecharge_GetReward_ID pushes 300, a three-digit value set apart from the larger
		// values of the other groups.
		LuaScriptMgr.Push(L, 300);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyMissionForWild(IntPtr L)
	{
		// The three DailyMissionFor getters have no _ID suffix in their Lua names and push
		// 31001001, 12006001 and 13001001.
		LuaScriptMgr.Push(L, 31001001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyMissionForTravel(IntPtr L)
	{
		LuaScriptMgr.Push(L, 12006001);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyMissionForArena(IntPtr L)
	{
		LuaScriptMgr.Push(L, 13001001);
		return 1;
	}

	/// <summary>
	/// Static field initializers run before any static member of the class is first used, so this
	/// field is already set whenever GetClassType reads it, even though it is declared last.
	/// </summary>
	static System.Type classType = typeof(Water.RedDotHandleID);
}
