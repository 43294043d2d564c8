/*
 * Exposes Water.Team to Lua scripts through LuaInterface. Register gives LuaScriptMgr.RegisterLib
 * two tables under the name "Water.Team": one of callable functions and one of property getter and
 * setter pairs. Each callback receives the Lua state, reads its arguments from the Lua stack by
 * position and converts them to .NET values. It then calls the matching Team member, pushes any
 * result back, and returns how many values it pushed. Instance calls find the Team itself at stack
 * slot 1, so one visible script argument counts as two. The only state shared across callbacks is
 * the cached Type object and Team's static teamGSFactor member.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Water_TeamWrap
{
	/// <summary>
	/// Type object pushed by GetClassType. It is evaluated once, when the wrapper's static fields
	/// are initialized, and is never reassigned.
	/// </summary>
	private static System.Type classType = typeof(Water.Team);
	
	public Water_TeamWrap()
	{
	}

	public static void  Register( IntPtr  L )
	{
		// Method table: each entry pairs the name a script calls with one static callback below.
		// "New" maps to the constructor wrapper rather than to a Team method, and "GetClassType"
		// returns the cached Type. A callback left out of this table cannot be reached from Lua,
		// even though it is compiled.
		LuaMethod[] regs = new LuaMethod[]{ new LuaMethod("GetLeader", (LuaInterface.LuaCSFunction) GetLeader) , new LuaMethod("TeamGSSetDirty", (LuaInterface.LuaCSFunction) TeamGSSetDirty) , new LuaMethod("GetTeamGS", (LuaInterface.LuaCSFunction) GetTeamGS) , new LuaMethod("GetTeamGSStr", (LuaInterface.LuaCSFunction) GetTeamGSStr) , new LuaMethod("UpdateTeamGS", (LuaInterface.LuaCSFunction) UpdateTeamGS) , new LuaMethod("ShowTeamGSLog", (LuaInterface.LuaCSFunction) ShowTeamGSLog) , new LuaMethod("RedDotCheck", (LuaInterface.LuaCSFunction) RedDotCheck) , new LuaMethod("IsSlotHeroTalismanRedShow", (LuaInterface.LuaCSFunction) IsSlotHeroTalismanRedShow) , new LuaMethod("IsSlotNewCanADDReddotShow", (LuaInterface.LuaCSFunction) IsSlotNewCanADDReddotShow) , new LuaMethod("IsSlotYuanjunReddotShow", (LuaInterface.LuaCSFunction) IsSlotYuanjunReddotShow) , new LuaMethod("IsSlotHallowReddotShow", (LuaInterface.LuaCSFunction) IsSlotHallowReddotShow) , new LuaMethod("IsSlotEquipReddotShow", (LuaInterface.LuaCSFunction) IsSlotEquipReddotShow) , new LuaMethod("IsPartnerHeroReddotShow", (LuaInterface.LuaCSFunction) IsPartnerHeroReddotShow) , new LuaMethod("InitTeam", (LuaInterface.LuaCSFunction) InitTeam) , new LuaMethod("TeamUpdate", (LuaInterface.LuaCSFunction) TeamUpdate) , new LuaMethod("getTeamMemberBySlotIndex", (LuaInterface.LuaCSFunction) getTeamMemberBySlotIndex) , new LuaMethod("getTeamMemberByUID", (LuaInterface.LuaCSFunction) getTeamMemberByUID) , new LuaMethod("getTeamMemberBySequenceIndex", (LuaInterface.LuaCSFunction) getTeamMemberBySequenceIndex) , new LuaMethod("getPreTeamMemberBySlotIndex", (LuaInterface.LuaCSFunction) getPreTeamMemberBySlotIndex) , new LuaMethod("getnextTeamMemberBySlotIndex", (LuaInterface.LuaCSFunction) getnextTeamMemberBySlotIndex) , new LuaMethod("getTeamMemberByHeroId", (LuaInterface.LuaCSFunction) getTeamMemberByHeroId) , new LuaMethod("GetTeamSlotServerDataByEquipUid", (LuaInterface.LuaCSFunction) GetTeamSlotServerDataByEquipUid) , new LuaMethod("GetNextEquipInAllInlineHeroEquipByCurEquipUid", (LuaInterface.LuaCSFunction) GetNextEquipInAllInlineHeroEquipByCurEquipUid) , new LuaMethod("GetPreEquipInAllInlineHeroEquipByCurEquipUid", (LuaInterface.LuaCSFunction) GetPreEquipInAllInlineHeroEquipByCurEquipUid) , new LuaMethod("GetEquipSlotDataByEquipUid", (LuaInterface.LuaCSFunction) GetEquipSlotDataByEquipUid) , new LuaMethod("New", (LuaInterface.LuaCSFunction) _CreateWater_Team) , new LuaMethod("GetClassType", (LuaInterface.LuaCSFunction) GetClassType) };
		// Field table: each entry names a Team member with a getter and an optional setter. The
		// first seven members, from equipsContainer through teamGSFactor, have both, so scripts
		// can assign them. The other nine are given a null setter and are exposed read-only:
		// battleMemberCount, Title, TitlePath, WingId, IsDisplayFashion, IsDisplayWing,
		// FashionDressPosList, inlineMemberCount and inlineEquipCount.
		LuaField[] fields = new LuaField[]{ new LuaField("equipsContainer", (LuaInterface.LuaCSFunction) get_equipsContainer, (LuaInterface.LuaCSFunction) set_equipsContainer) , new LuaField("leader", (LuaInterface.LuaCSFunction) get_leader, (LuaInterface.LuaCSFunction) set_leader) , new LuaField("member", (LuaInterface.LuaCSFunction) get_member, (LuaInterface.LuaCSFunction) set_member) , new LuaField("substituted", (LuaInterface.LuaCSFunction) get_substituted, (LuaInterface.LuaCSFunction) set_substituted) , new LuaField("yuanJun", (LuaInterface.LuaCSFunction) get_yuanJun, (LuaInterface.LuaCSFunction) set_yuanJun) , new LuaField("allyMaster", (LuaInterface.LuaCSFunction) get_allyMaster, (LuaInterface.LuaCSFunction) set_allyMaster) , new LuaField("teamGSFactor", (LuaInterface.LuaCSFunction) get_teamGSFactor, (LuaInterface.LuaCSFunction) set_teamGSFactor) , new LuaField("battleMemberCount", (LuaInterface.LuaCSFunction) get_battleMemberCount, null) , new LuaField("Title", (LuaInterface.LuaCSFunction) get_Title, null) , new LuaField("TitlePath", (LuaInterface.LuaCSFunction) get_TitlePath, null) , new LuaField("WingId", (LuaInterface.LuaCSFunction) get_WingId, null) , new LuaField("IsDisplayFashion", (LuaInterface.LuaCSFunction) get_IsDisplayFashion, null) , new LuaField("IsDisplayWing", (LuaInterface.LuaCSFunction) get_IsDisplayWing, null) , new LuaField("FashionDressPosList", (LuaInterface.LuaCSFunction) get_FashionDressPosList, null) , new LuaField("inlineMemberCount", (LuaInterface.LuaCSFunction) get_inlineMemberCount, null) , new LuaField("inlineEquipCount", (LuaInterface.LuaCSFunction) get_inlineEquipCount, null) };
		
		// Registers both tables under the dotted name "Water.Team", with System.Object as the base
		// type. Both tables must be fully built before this call.
		LuaScriptMgr.RegisterLib(L, "Water.Team", typeof(Water.Team), regs, fields, typeof(System.Object));
	}
	
	/// <summary>
	/// Constructor callback bound to the name "New". The attribute marks it as a delegate target
	/// that native Lua code calls directly. The callback therefore takes only the raw state pointer
	/// and must read everything from the stack itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_Team( IntPtr  L )
	{
		int num;
		// lua_gettop returns how many values are on the stack, which here is the argument count.
		// Team.New(container) gives 1 and is accepted. Team.New() gives 0 and Team.New(a, b) gives
		// 2, and both fall through to the error.
		num = LuaDLL.lua_gettop( L );
		
		if (num == 1)
		{
			Water.IEquipsContainer container;
			// Slot 1 is converted to an IEquipsContainer by GetNetObject, using the interface
			// type. The result is passed straight to the Team constructor.
			container = ( Water.IEquipsContainer ) LuaScriptMgr.GetNetObject(L, 1,typeof( Water.IEquipsContainer ));
			Water.Team obj;
			obj = new Water.Team( container );
			// The new Team is pushed as the single return value. The 1 returned tells Lua how many
			// stack values belong to the result.
			LuaScriptMgr.PushObject( L, obj );
			return 1;
		}

		// Any argument count other than one raises a Lua error that names Water.Team.New.
		LuaDLL.luaL_error(L, "invalid arguments to method: Water.Team.New");
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments from the stack and pushes the Type cached in classType, giving one
		// result.
		LuaScriptMgr.Push( L, classType );
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every instance property below: GetLuaObject fetches what is at slot
	/// 1 and casts it to Team. If the result is null, the message depends on the Lua type at slot
	/// 1. A Lua table gives "unknown member name", and any other type gives "attempt to index … on
	/// a nil value". Otherwise the member's value is pushed as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipsContainer(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name equipsContainer" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index equipsContainer on a nil value" );
			}
		}
		
		// The container is pushed with PushObject, the call this file uses for object-valued
		// members.
		LuaScriptMgr.PushObject( L, obj.equipsContainer );
		return 1;
	}
	
	/// <summary>
	/// Reads the leader slot data from the Team at slot 1, with the same null handling as the
	/// equipsContainer getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_leader(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name leader" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index leader on a nil value" );
			}
		}
		
		// Pushes the stored leader field directly. Scripts can also call the GetLeader method,
		// which goes through Team's own method instead of this field.
		LuaScriptMgr.PushObject( L, obj.leader );
		return 1;
	}
	
	/// <summary>
	/// Reads the member list of the Team at slot 1. An absent Team raises the same two-way error as
	/// the other getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_member(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name member" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index member on a nil value" );
			}
		}
		
		// The list object is pushed with PushObject, so the script receives what the Team's member
		// field holds at the moment of the read.
		LuaScriptMgr.PushObject( L, obj.member );
		return 1;
	}
	
	/// <summary>
	/// Reads the substituted list, which has the same element type as member according to its
	/// setter below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_substituted(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name substituted" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index substituted on a nil value" );
			}
		}
		
		LuaScriptMgr.PushObject( L, obj.substituted );
		return 1;
	}
	
	/// <summary>
	/// Reads the yuanJun list. The setter below shows its elements are Water.YuanJun rather than
	/// slot data.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yuanJun(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name yuanJun" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index yuanJun on a nil value" );
			}
		}
		
		LuaScriptMgr.PushObject( L, obj.yuanJun );
		return 1;
	}
	
	/// <summary>
	/// Reads the allyMaster module of the Team at slot 1, following the same null-check pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allyMaster(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name allyMaster" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index allyMaster on a nil value" );
			}
		}
		
		LuaScriptMgr.PushObject( L, obj.allyMaster );
		return 1;
	}
	
	/// <summary>
	/// teamGSFactor is a static member of Team, so this getter never looks at slot 1. Reading it
	/// through any Team instance or through the class gives the same value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_teamGSFactor(IntPtr L)
	{
		LuaScriptMgr.PushObject( L, Water.Team.teamGSFactor );
		return 1;
	}
	
	/// <summary>
	/// Read-only count exposed through the field table with no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_battleMemberCount(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name battleMemberCount" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index battleMemberCount on a nil value" );
			}
		}
		
		// Pushed with Push rather than PushObject. This file uses Push for the count, TitlePath,
		// WingId and flag members, and PushObject for object-valued ones.
		LuaScriptMgr.Push( L, obj.battleMemberCount );
		return 1;
	}
	
	/// <summary>
	/// Reads Title from the Team at slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Title(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name Title" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index Title on a nil value" );
			}
		}
		
		// Title goes through PushObject while TitlePath below goes through Push, so the two values
		// are handed to Lua through different conversions.
		LuaScriptMgr.PushObject( L, obj.Title );
		return 1;
	}
	
	/// <summary>
	/// Read-only path value of the Team at slot 1, with the usual two error messages when slot 1
	/// holds no Team.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TitlePath(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name TitlePath" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index TitlePath on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.TitlePath );
		return 1;
	}
	
	/// <summary>
	/// Read-only WingId of the Team at slot 1, pushed with Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WingId(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name WingId" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index WingId on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.WingId );
		return 1;
	}
	
	/// <summary>
	/// Read-only display flag. The same pattern is repeated for IsDisplayWing below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDisplayFashion(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name IsDisplayFashion" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index IsDisplayFashion on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.IsDisplayFashion );
		return 1;
	}
	
	/// <summary>
	/// Read-only display flag for the wing, handled like IsDisplayFashion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDisplayWing(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name IsDisplayWing" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index IsDisplayWing on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.IsDisplayWing );
		return 1;
	}
	
	/// <summary>
	/// Read-only list of fashion dress positions, pushed with PushObject like the other
	/// collections.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FashionDressPosList(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name FashionDressPosList" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index FashionDressPosList on a nil value" );
			}
		}
		
		LuaScriptMgr.PushObject( L, obj.FashionDressPosList );
		return 1;
	}
	
	/// <summary>
	/// Read-only count of inline members. It is pushed with Push, like battleMemberCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_inlineMemberCount(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name inlineMemberCount" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index inlineMemberCount on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.inlineMemberCount );
		return 1;
	}
	
	/// <summary>
	/// Read-only count of inline equipment, the last getter registered in the field table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_inlineEquipCount(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name inlineEquipCount" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index inlineEquipCount on a nil value" );
			}
		}
		
		LuaScriptMgr.Push( L, obj.inlineEquipCount );
		return 1;
	}
	
	/// <summary>
	/// Setter pattern shared by every instance setter below: the Team is read from slot 1 with the
	/// same null handling as the getters. The new value is read from slot 3, and slot 2 is not read
	/// here. The callback returns 0 because an assignment pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_equipsContainer(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name equipsContainer" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index equipsContainer on a nil value" );
			}
		}
		
		// The value at slot 3 is converted with GetNetObject to IEquipsContainer. It replaces the
		// Team's container reference, the same kind of object the constructor receives.
		obj.equipsContainer = ( Water.IEquipsContainer ) LuaScriptMgr.GetNetObject(L, 3, typeof( Water.IEquipsContainer ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_leader(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name leader" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index leader on a nil value" );
			}
		}
		
		// The leader is replaced with the TeamSlotSeverData object found at slot 3.
		obj.leader = ( Water.TeamSlotSeverData ) LuaScriptMgr.GetNetObject(L, 3, typeof( Water.TeamSlotSeverData ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_member(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name member" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index member on a nil value" );
			}
		}
		
		// The whole member list reference is replaced with the List<TeamSlotSeverData> read from
		// slot 3. Individual elements are not merged or copied in this setter.
		obj.member = ( System.Collections.Generic.List<Water.TeamSlotSeverData> ) LuaScriptMgr.GetNetObject(L, 3, typeof( System.Collections.Generic.List<Water.TeamSlotSeverData> ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_substituted(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name substituted" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index substituted on a nil value" );
			}
		}
		
		// The substituted list reference is replaced the same way as member, from slot 3.
		obj.substituted = ( System.Collections.Generic.List<Water.TeamSlotSeverData> ) LuaScriptMgr.GetNetObject(L, 3, typeof( System.Collections.Generic.List<Water.TeamSlotSeverData> ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yuanJun(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name yuanJun" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index yuanJun on a nil value" );
			}
		}
		
		// The yuanJun list is replaced with a List<Water.YuanJun> read from slot 3.
		obj.yuanJun = ( System.Collections.Generic.List<Water.YuanJun> ) LuaScriptMgr.GetNetObject(L, 3, typeof( System.Collections.Generic.List<Water.YuanJun> ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allyMaster(IntPtr L)
	{
		object o = null;
		o = LuaScriptMgr.GetLuaObject( L, 1 );
		Water.Team obj = ( Water.Team ) o;
		
		if ( obj == null )
		{
			LuaTypes types = LuaDLL.lua_type( L, 1 );
			if ( types == LuaInterface.LuaTypes.LUA_TTABLE )
			{
				LuaDLL.luaL_error( L, "unknown member name allyMaster" );
			}
			else
			{
				LuaDLL.luaL_error( L, "attempt to index allyMaster on a nil value" );
			}
		}
		
		// allyMaster is replaced with the AllyMasterModule read from slot 3.
		obj.allyMaster = ( Water.AllyMasterModule ) LuaScriptMgr.GetNetObject(L, 3, typeof( Water.AllyMasterModule ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_teamGSFactor(IntPtr L)
	{
		// Static assignment: there is no instance lookup or null check on slot 1. The new factor
		// from slot 3 is read by every Team and by later calls of the getter above.
		Water.Team.teamGSFactor = ( Water.Team.TeamGSFactor ) LuaScriptMgr.GetNetObject(L, 3, typeof( Water.Team.TeamGSFactor ));
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeader(IntPtr L)
	{
		// CheckArgsCount counts the Team itself, so 1 here means the script passes no extra
		// arguments. GetNetObjectSelf fetches that Team from slot 1 under the registered name
		// "Water.Team".
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.TeamSlotSeverData o = obj.GetLeader();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TeamGSSetDirty(IntPtr L)
	{
		// Two stack values: the Team at slot 1 and a boolean at slot 2 read by GetBoolean. Nothing
		// is pushed, so the callback returns 0 results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		bool arg0 = LuaScriptMgr.GetBoolean(L,2);
		obj.TeamGSSetDirty(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTeamGS(IntPtr L)
	{
		// Self only. The Int64 result of GetTeamGS is pushed as one value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		System.Int64 o = obj.GetTeamGS();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTeamGSStr(IntPtr L)
	{
		// Self only, returning the string form from Team's own GetTeamGSStr. This is alongside
		// GetTeamGS, which pushes the raw Int64.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		string o = obj.GetTeamGSStr();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateTeamGS(IntPtr L)
	{
		// Self only. It runs Team's UpdateTeamGS and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		obj.UpdateTeamGS();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowTeamGSLog(IntPtr L)
	{
		// Self only. It runs ShowTeamGSLog with no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		obj.ShowTeamGSLog();
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RedDotCheck(IntPtr L)
	{
		// The number at slot 2 is cast from the Lua number to int, which truncates toward zero:
		// 2.7 becomes 2 and -2.7 becomes -2. The call pushes no result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RedDotCheck(arg0);
		return 0;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSlotHeroTalismanRedShow(IntPtr L)
	{
		// Six red-dot queries share this shape. A RedDotState at slot 2 is converted with
		// GetNetObject using the enum type, the query runs, and its boolean answer is pushed as
		// one result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsSlotHeroTalismanRedShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSlotNewCanADDReddotShow(IntPtr L)
	{
		// Same shape as the talisman query: a RedDotState at slot 2 and a boolean pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsSlotNewCanADDReddotShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSlotYuanjunReddotShow(IntPtr L)
	{
		// Same shape, calling IsSlotYuanjunReddotShow.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsSlotYuanjunReddotShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSlotHallowReddotShow(IntPtr L)
	{
		// Same shape, calling IsSlotHallowReddotShow.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsSlotHallowReddotShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSlotEquipReddotShow(IntPtr L)
	{
		// Same shape, calling IsSlotEquipReddotShow.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsSlotEquipReddotShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsPartnerHeroReddotShow(IntPtr L)
	{
		// Same shape, calling IsPartnerHeroReddotShow, the last of the six red-dot queries.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.RedDotState arg0 = (Water.RedDotState)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.RedDotState));
		bool o = obj.IsPartnerHeroReddotShow(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitTeam(IntPtr L)
	{
		// Two stack values: the Team being called at slot 1 and another Team at slot 2. The Team
		// returned by InitTeam is pushed with PushObject.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.Team arg0 = (Water.Team)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Team));
		Water.Team o = obj.InitTeam(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TeamUpdate(IntPtr L)
	{
		// Four stack values, matched by position. Slot 1 is the Team being called, slot 2 is
		// another Team, slot 3 is the SC_BATTLE_SLOT_ADD_UPDATE message and slot 4 is a
		// PlayerDetailInfo. Swapping any two arguments in a script would make the type conversions
		// here fail to match.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		Water.Team arg0 = (Water.Team)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.Team));
		Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE arg1 = (Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.S2C.SC_BATTLE_SLOT_ADD_UPDATE));
		Water.PlayerDetailInfo arg2 = (Water.PlayerDetailInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(Water.PlayerDetailInfo));
		// The Team returned by TeamUpdate is pushed as the single result.
		Water.Team o = obj.TeamUpdate(arg0,arg1,arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getTeamMemberBySlotIndex(IntPtr L)
	{
		// The lookups from here on all take one number at slot 2, truncated to int. For example,
		// an index of 1.9 passed from Lua reaches getTeamMemberBySlotIndex as 1. Each lookup
		// pushes the TeamSlotSeverData it returns.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getTeamMemberBySlotIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getTeamMemberByUID(IntPtr L)
	{
		// The UID is read as an int through the same truncating cast, so UIDs outside int's range
		// cannot be passed through this callback.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getTeamMemberByUID(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getTeamMemberBySequenceIndex(IntPtr L)
	{
		// Looks up a member by sequence index, which is passed to Team as a separate parameter
		// from the slot index above.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getTeamMemberBySequenceIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getPreTeamMemberBySlotIndex(IntPtr L)
	{
		// Pushes whatever Team's getPreTeamMemberBySlotIndex returns for the truncated slot index.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getPreTeamMemberBySlotIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getnextTeamMemberBySlotIndex(IntPtr L)
	{
		// Counterpart of the previous lookup, calling getnextTeamMemberBySlotIndex.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getnextTeamMemberBySlotIndex(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getTeamMemberByHeroId(IntPtr L)
	{
		// The hero id at slot 2 is truncated to int before the lookup.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.getTeamMemberByHeroId(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTeamSlotServerDataByEquipUid(IntPtr L)
	{
		// Finds slot data from an equipment UID read as int from slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData o = obj.GetTeamSlotServerDataByEquipUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNextEquipInAllInlineHeroEquipByCurEquipUid(IntPtr L)
	{
		// Returns an EquipsMediator.EquipServerData rather than slot data. It is pushed with
		// PushObject like the other lookups.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData o = obj.GetNextEquipInAllInlineHeroEquipByCurEquipUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPreEquipInAllInlineHeroEquipByCurEquipUid(IntPtr L)
	{
		// Counterpart of the previous call, calling GetPreEquipInAllInlineHeroEquipByCurEquipUid
		// with the same truncated UID.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.EquipsMediator.EquipServerData o = obj.GetPreEquipInAllInlineHeroEquipByCurEquipUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipSlotDataByEquipUid(IntPtr L)
	{
		// Returns the nested TeamSlotSeverData.EquipslotData for an equipment UID at slot 2. This
		// is the last method in the registration table before New and GetClassType.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Water.Team obj = (Water.Team)LuaScriptMgr.GetNetObjectSelf(L, 1, "Water.Team");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Water.TeamSlotSeverData.EquipslotData o = obj.GetEquipSlotDataByEquipUid(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
