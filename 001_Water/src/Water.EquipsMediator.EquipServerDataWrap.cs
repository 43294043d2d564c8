/// <summary>
/// Exposes the equipment record type Water.EquipsMediator.EquipServerData to Lua scripts run
/// through LuaScriptMgr. Register must be called on a Lua state before scripts can use that type.
/// It builds one table of method callbacks and one of field accessors, then passes both to
/// LuaScriptMgr.RegisterLib together with the Lua-visible type name and the base type
/// Water.BaseServerData. Every callback takes only the native Lua state pointer: it reads the
/// target object from stack slot 1, reads any further arguments from the following slots, calls the
/// matching member of the wrapped object, pushes the result, and returns how many values it pushed.
/// The getters and setters share one null check that turns a missing object into a Lua error naming
/// the member, and GetClassType reads the static classType field.
/// </summary>
public class Water_EquipsMediator_EquipServerDataWrap {
	/// <summary>
	/// The class holds only static members, so an instance of it carries no state and nothing below
	/// depends on one.
	/// </summary>
	public Water_EquipsMediator_EquipServerDataWrap () {}
	/// <summary>
	/// Registration entry point: L is the native Lua state the type is installed into, and the
	/// callbacks registered here run against whichever state later calls them.
	/// </summary>
	public static void Register (System.IntPtr L) {
		// The array size must equal the number of entries filled below, 45 here at indexes 0 to
		// 44; adding a method means growing this size and using the next free index.
		LuaMethod[] a = new LuaMethod[45];
		// Each LuaMethod pairs the name Lua code calls with a static callback in this class, cast
		// to LuaInterface.LuaCSFunction so it can be handed to native code; the string and the
		// callback usually match but need not, as the New entry shows.
		a [0] = new LuaMethod ( "getExcelMainPropType", ( LuaInterface.LuaCSFunction )getExcelMainPropType );
		a [1] = new LuaMethod ( "getStarProp", ( LuaInterface.LuaCSFunction )getStarProp );
		a [2] = new LuaMethod ( "getExcelMainPropMin", ( LuaInterface.LuaCSFunction )getExcelMainPropMin );
		a [3] = new LuaMethod ( "IntEquipServerData", ( LuaInterface.LuaCSFunction )IntEquipServerData );
		a [4] = new LuaMethod ( "getMainProp", ( LuaInterface.LuaCSFunction )getMainProp );
		a [5] = new LuaMethod ( "GetMainPropByIndex", ( LuaInterface.LuaCSFunction )GetMainPropByIndex );
		a [6] = new LuaMethod ( "GetEquipExProp", ( LuaInterface.LuaCSFunction )GetEquipExProp );
		// GetExProp and getExProp are separate entries because Lua names are case-sensitive: the
		// upper-case one takes a property object and returns a float, while the lower-case one
		// takes an int and returns an int.
		a [7] = new LuaMethod ( "GetExProp", ( LuaInterface.LuaCSFunction )GetExProp );
		a [8] = new LuaMethod ( "getExProp", ( LuaInterface.LuaCSFunction )getExProp );
		// The next four entries all take a Water.EPropertyType; getPropByTypeD, getPropByTypeP and
		// getPropByType return a float, while GetPropByType returns the property object itself.
		a [9] = new LuaMethod ( "getPropByTypeD", ( LuaInterface.LuaCSFunction )getPropByTypeD );
		a [10] = new LuaMethod ( "getPropByTypeP", ( LuaInterface.LuaCSFunction )getPropByTypeP );
		a [11] = new LuaMethod ( "getPropByType", ( LuaInterface.LuaCSFunction )getPropByType );
		a [12] = new LuaMethod ( "GetPropByType", ( LuaInterface.LuaCSFunction )GetPropByType );
		a [13] = new LuaMethod ( "GetProp", ( LuaInterface.LuaCSFunction )GetProp );
		// ClearRelatedStateDependencies is the one entry whose argument is a
		// Water.TeamSlotSeverData, and it returns nothing to Lua.
		a [14] = new LuaMethod ( "ClearRelatedStateDependencies", ( LuaInterface.LuaCSFunction )ClearRelatedStateDependencies );
		a [15] = new LuaMethod ( "operateMainProp", ( LuaInterface.LuaCSFunction )operateMainProp );
		a [16] = new LuaMethod ( "operateMainPropWithUpgrade", ( LuaInterface.LuaCSFunction )operateMainPropWithUpgrade );
		// The three operateMainPropWith entries share one shape: two ints in, a long out.
		a [17] = new LuaMethod ( "operateMainPropWithStar", ( LuaInterface.LuaCSFunction )operateMainPropWithStar );
		a [18] = new LuaMethod ( "operateMainPropWithAdv", ( LuaInterface.LuaCSFunction )operateMainPropWithAdv );
		a [19] = new LuaMethod ( "operating", ( LuaInterface.LuaCSFunction )operating );
		a [20] = new LuaMethod ( "GetAttribute", ( LuaInterface.LuaCSFunction )GetAttribute );
		a [21] = new LuaMethod ( "GetAttributesValue", ( LuaInterface.LuaCSFunction )GetAttributesValue );
		a [22] = new LuaMethod ( "UpdateServerData", ( LuaInterface.LuaCSFunction )UpdateServerData );
		a [23] = new LuaMethod ( "ValidateStarUpAll", ( LuaInterface.LuaCSFunction )ValidateStarUpAll );
		a [24] = new LuaMethod ( "ValidateUpStrLevel", ( LuaInterface.LuaCSFunction )ValidateUpStrLevel );
		a [25] = new LuaMethod ( "ValidateUpStrMoney", ( LuaInterface.LuaCSFunction )ValidateUpStrMoney );
		// GetReqGold and GetReqItem are the only entries that return a Water.ReqItem; the Validate
		// and IsCan entries around them all return booleans.
		a [26] = new LuaMethod ( "GetReqGold", ( LuaInterface.LuaCSFunction )GetReqGold );
		a [27] = new LuaMethod ( "ValidateUpStrItem", ( LuaInterface.LuaCSFunction )ValidateUpStrItem );
		a [28] = new LuaMethod ( "ValidateAdvColor", ( LuaInterface.LuaCSFunction )ValidateAdvColor );
		a [29] = new LuaMethod ( "ValidateAdvMoney", ( LuaInterface.LuaCSFunction )ValidateAdvMoney );
		a [30] = new LuaMethod ( "GetReqItem", ( LuaInterface.LuaCSFunction )GetReqItem );
		a [31] = new LuaMethod ( "ValidateAdvItem1", ( LuaInterface.LuaCSFunction )ValidateAdvItem1 );
		a [32] = new LuaMethod ( "ValidateEquipCard", ( LuaInterface.LuaCSFunction )ValidateEquipCard );
		a [33] = new LuaMethod ( "ValidateAdvDrawing", ( LuaInterface.LuaCSFunction )ValidateAdvDrawing );
		a [34] = new LuaMethod ( "ValidateDiamond", ( LuaInterface.LuaCSFunction )ValidateDiamond );
		a [35] = new LuaMethod ( "ValidateMoveStarItem", ( LuaInterface.LuaCSFunction )ValidateMoveStarItem );
		a [36] = new LuaMethod ( "IsCanRedDotReminder", ( LuaInterface.LuaCSFunction )IsCanRedDotReminder );
		a [37] = new LuaMethod ( "IsCanAdvanceReminder", ( LuaInterface.LuaCSFunction )IsCanAdvanceReminder );
		a [38] = new LuaMethod ( "IsCanStarUpReminder", ( LuaInterface.LuaCSFunction )IsCanStarUpReminder );
		a [39] = new LuaMethod ( "IsCanEnhanceReminder", ( LuaInterface.LuaCSFunction )IsCanEnhanceReminder );
		a [40] = new LuaMethod ( "GetEquipGSNum", ( LuaInterface.LuaCSFunction )GetEquipGSNum );
		a [41] = new LuaMethod ( "GetGS", ( LuaInterface.LuaCSFunction )GetGS );
		a [42] = new LuaMethod ( "GetSeniorGSScore", ( LuaInterface.LuaCSFunction )GetSeniorGSScore );
		// Lua calls the constructor as New, but the callback is the dispatcher below, which picks
		// between the int and network-struct constructors.
		a [43] = new LuaMethod ( "New", ( LuaInterface.LuaCSFunction )_CreateWater_EquipsMediator_EquipServerData );
		// GetClassType lets Lua obtain the System.Type of the wrapped class rather than an
		// instance.
		a [44] = new LuaMethod ( "GetClassType", ( LuaInterface.LuaCSFunction )GetClassType );

		// The field table holds 38 accessors at indexes 0 to 37; its size must match the entries
		// filled below in the same way as the method table.
		LuaField[] b = new LuaField[38];
		// Entries 0 through 13 carry both a getter and a setter, so Lua can read and assign these
		// 14 members.
		b [0] = new LuaField ( "ServerData", ( LuaInterface.LuaCSFunction )get_ServerData, ( LuaInterface.LuaCSFunction )
			set_ServerData );
		b [1] = new LuaField ( "ExcelData", ( LuaInterface.LuaCSFunction )get_ExcelData, ( LuaInterface.LuaCSFunction )
			set_ExcelData );
		b [2] = new LuaField ( "EnhanceModule", ( LuaInterface.LuaCSFunction )get_EnhanceModule, ( LuaInterface.LuaCSFunction )
			set_EnhanceModule );
		b [3] = new LuaField ( "SuitModule", ( LuaInterface.LuaCSFunction )get_SuitModule, ( LuaInterface.LuaCSFunction )
			set_SuitModule );
		b [4] = new LuaField ( "starModule", ( LuaInterface.LuaCSFunction )get_starModule, ( LuaInterface.LuaCSFunction )
			set_starModule );
		b [5] = new LuaField ( "advModule", ( LuaInterface.LuaCSFunction )get_advModule, ( LuaInterface.LuaCSFunction )
			set_advModule );
		b [6] = new LuaField ( "displayIdx", ( LuaInterface.LuaCSFunction )get_displayIdx, ( LuaInterface.LuaCSFunction )
			set_displayIdx );
		b [7] = new LuaField ( "IsEquiped", ( LuaInterface.LuaCSFunction )get_IsEquiped, ( LuaInterface.LuaCSFunction )
			set_IsEquiped );
		b [8] = new LuaField ( "SlotIndex", ( LuaInterface.LuaCSFunction )get_SlotIndex, ( LuaInterface.LuaCSFunction )
			set_SlotIndex );
		b [9] = new LuaField ( "starProp", ( LuaInterface.LuaCSFunction )get_starProp, ( LuaInterface.LuaCSFunction )
			set_starProp );
		b [10] = new LuaField ( "upgradeProp", ( LuaInterface.LuaCSFunction )get_upgradeProp, ( LuaInterface.LuaCSFunction )
			set_upgradeProp );
		b [11] = new LuaField ( "advProp", ( LuaInterface.LuaCSFunction )get_advProp, ( LuaInterface.LuaCSFunction )
			set_advProp );
		b [12] = new LuaField ( "Props", ( LuaInterface.LuaCSFunction )get_Props, ( LuaInterface.LuaCSFunction )
			set_Props );
		b [13] = new LuaField ( "upgradeDelta", ( LuaInterface.LuaCSFunction )get_upgradeDelta, ( LuaInterface.LuaCSFunction )
			set_upgradeDelta );
		// From here through index 37 the setter slot is null, making these 24 members read-only
		// from Lua.
		b [14] = new LuaField ( "equipStrData", ( LuaInterface.LuaCSFunction )get_equipStrData, null );
		b [15] = new LuaField ( "equipAdvData", ( LuaInterface.LuaCSFunction )get_equipAdvData, null );
		b [16] = new LuaField ( "ExcelMainPropType", ( LuaInterface.LuaCSFunction )get_ExcelMainPropType, null );
		b [17] = new LuaField ( "IsAccessEquip", ( LuaInterface.LuaCSFunction )get_IsAccessEquip, null );
		// AdvProp here is read-only while advProp at index 11 is writable; Lua sees them as two
		// different members because names differ only by case.
		b [18] = new LuaField ( "AdvProp", ( LuaInterface.LuaCSFunction )get_AdvProp, null );
		b [19] = new LuaField ( "AdvPropNum", ( LuaInterface.LuaCSFunction )get_AdvPropNum, null );
		b [20] = new LuaField ( "pos", ( LuaInterface.LuaCSFunction )get_pos, null );
		b [21] = new LuaField ( "uid", ( LuaInterface.LuaCSFunction )get_uid, null );
		b [22] = new LuaField ( "id", ( LuaInterface.LuaCSFunction )get_id, null );
		b [23] = new LuaField ( "Color", ( LuaInterface.LuaCSFunction )get_Color, null );
		b [24] = new LuaField ( "level", ( LuaInterface.LuaCSFunction )get_level, null );
		b [25] = new LuaField ( "star", ( LuaInterface.LuaCSFunction )get_star, null );
		b [26] = new LuaField ( "nextStar", ( LuaInterface.LuaCSFunction )get_nextStar, null );
		b [27] = new LuaField ( "quality", ( LuaInterface.LuaCSFunction )get_quality, null );
		b [28] = new LuaField ( "upgrade", ( LuaInterface.LuaCSFunction )get_upgrade, null );
		b [29] = new LuaField ( "adv", ( LuaInterface.LuaCSFunction )get_adv, null );
		b [30] = new LuaField ( "IconUrl", ( LuaInterface.LuaCSFunction )get_IconUrl, null );
		b [31] = new LuaField ( "BigIconUrl", ( LuaInterface.LuaCSFunction )get_BigIconUrl, null );
		b [32] = new LuaField ( "name", ( LuaInterface.LuaCSFunction )get_name, null );
		b [33] = new LuaField ( "NameWithAdv", ( LuaInterface.LuaCSFunction )get_NameWithAdv, null );
		b [34] = new LuaField ( "NameWithAdvColor", ( LuaInterface.LuaCSFunction )get_NameWithAdvColor, null );
		b [35] = new LuaField ( "mainPropBase", ( LuaInterface.LuaCSFunction )get_mainPropBase, null );
		b [36] = new LuaField ( "mainProp", ( LuaInterface.LuaCSFunction )get_mainProp, null );
		b [37] = new LuaField ( "exProp", ( LuaInterface.LuaCSFunction )get_exProp, null );
		// Hands both tables to LuaScriptMgr under the dotted Lua name, together with the wrapped
		// C# type and Water.BaseServerData as the base type.
		LuaScriptMgr.RegisterLib ( L, "Water.EquipsMediator.EquipServerData", typeof ( Water.EquipsMediator.EquipServerData ), a, b, typeof ( Water.BaseServerData ) );
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native code may invoke through a
	/// delegate, which AOT-compiled Mono platforms require; every callback in this class carries it
	/// and must stay static.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateWater_EquipsMediator_EquipServerData ( System.IntPtr L ) {
		// lua_gettop gives the number of values on the Lua stack, which here is the number of
		// arguments passed to New.
		int a = LuaInterface.LuaDLL.lua_gettop ( L );

		// Overloads are tried in order, the int form first: New(5) has one number argument, passes
		// this check, builds EquipServerData(5), pushes it and reports one result.
		if ( a == 1 && LuaScriptMgr.CheckTypes ( L, 1, typeof ( int ) ) ) {
			// The (int) cast drops any fractional part of the Lua number, so New(2.9) would
			// construct with 2.
			int b = ( int )LuaScriptMgr.GetNumber ( L, 1 );
			Water.EquipsMediator.EquipServerData c = new Water.EquipsMediator.EquipServerData ( b );
			LuaScriptMgr.PushObject ( L, c );
			return 1;
		} else if ( a == 1 && LuaScriptMgr.CheckTypes ( L, 1, typeof ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO ) ) ) {
			// GetNetObject reads slot 1 as a C# object of the requested type, and the explicit
			// cast unboxes or converts it to the struct type the constructor expects.
			Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO d = ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO )LuaScriptMgr.GetNetObject ( L, 1, typeof ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO ) );
			Water.EquipsMediator.EquipServerData e = new Water.EquipsMediator.EquipServerData ( d );
			LuaScriptMgr.PushObject ( L, e );
			return 1;
		} else {
			// Any other argument count or type, for example zero arguments or two, raises a Lua
			// error naming the full method path.
			LuaInterface.LuaDLL.luaL_error ( L, "invalid arguments to method: Water.EquipsMediator.EquipServerData.New" );
		}

		return 0;
	}

	/// <summary>
	/// Pushes the cached System.Type of EquipServerData; it reads no arguments, so any passed from
	/// Lua are left unused.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType ( System.IntPtr L ) {
		LuaScriptMgr.Push ( L, classType );
		return 1;
	}

	/// <summary>
	/// Every getter follows this shape: slot 1 holds the object being indexed, and when it does not
	/// resolve to an EquipServerData the error text depends on what Lua actually held there.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ServerData ( System.IntPtr L ) {
		// GetLuaObject maps the Lua value in slot 1 back to the C# object it wraps, or null when
		// there is none.
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		// This is an explicit cast rather than an "as" conversion, so a C# object of another type
		// in slot 1 throws InvalidCastException instead of producing null.
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		// A null here means slot 1 held no wrapped object, such as nil or a plain Lua table.
		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			// A table in slot 1 produces the unknown member message, while nil or any other
			// non-table value produces the nil-index message.
			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name ServerData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index ServerData on a nil value" );
			}
		}

		// ServerData is an object value, so it goes through PushObject; the setter below shows its
		// type is the protocol struct STRUCT_EQUIP_INFO.
		LuaScriptMgr.PushObject ( L, b.ServerData );
		// The return value tells Lua how many results were pushed, one for every getter.
		return 1;
	}

	/// <summary>
	/// Reads ExcelData, whose setter shows it holds a Water.Config.EquipData, and pushes it as an
	/// object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExcelData ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name ExcelData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index ExcelData on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.ExcelData );
		return 1;
	}

	/// <summary>
	/// Reads EnhanceModule, typed Water.EquipEnhanceModule according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnhanceModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name EnhanceModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index EnhanceModule on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.EnhanceModule );
		return 1;
	}

	/// <summary>
	/// Reads SuitModule, typed Water.EquipSuitModule according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SuitModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name SuitModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index SuitModule on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.SuitModule );
		return 1;
	}

	/// <summary>
	/// Reads starModule, registered under its lower-case name and typed Water.EquipStarModule
	/// according to its setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_starModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name starModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index starModule on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.starModule );
		return 1;
	}

	/// <summary>
	/// Reads advModule, typed Water.EquipAdvanceModule according to its setter; it is a different
	/// member from the read-only adv.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_advModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name advModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index advModule on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.advModule );
		return 1;
	}

	/// <summary>
	/// displayIdx is a number, so it uses the Push overload instead of PushObject; its setter
	/// stores an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_displayIdx ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name displayIdx" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index displayIdx on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.displayIdx );
		return 1;
	}

	/// <summary>
	/// IsEquiped is pushed as a plain value, and its setter reads a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEquiped ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name IsEquiped" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index IsEquiped on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.IsEquiped );
		return 1;
	}

	/// <summary>
	/// SlotIndex is pushed as a number; its setter truncates incoming Lua numbers to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SlotIndex ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name SlotIndex" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index SlotIndex on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.SlotIndex );
		return 1;
	}

	/// <summary>
	/// starProp holds the nested type EquipStarProp, so it is pushed as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_starProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name starProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index starProp on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.starProp );
		return 1;
	}

	/// <summary>
	/// upgradeProp holds the nested type EquipUpgradeProp and is pushed as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_upgradeProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name upgradeProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index upgradeProp on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.upgradeProp );
		return 1;
	}

	/// <summary>
	/// advProp holds the nested type EquipAdvProp; the read-only AdvProp further down is a separate
	/// member with its own getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_advProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name advProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index advProp on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.advProp );
		return 1;
	}

	/// <summary>
	/// Props is the dictionary from int keys to Water.WaterPropertyBaseProp&lt;float&gt; values
	/// that the set_Props setter replaces.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Props ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name Props" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index Props on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.Props );
		return 1;
	}

	/// <summary>
	/// upgradeDelta is an int member pushed as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_upgradeDelta ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name upgradeDelta" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index upgradeDelta on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.upgradeDelta );
		return 1;
	}

	/// <summary>
	/// equipStrData has no setter, so Lua can read it but assignments to it are not routed here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipStrData ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name equipStrData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index equipStrData on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.equipStrData );
		return 1;
	}

	/// <summary>
	/// equipAdvData is read-only from Lua, like every member from index 14 on.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipAdvData ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name equipAdvData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index equipAdvData on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.equipAdvData );
		return 1;
	}

	/// <summary>
	/// Reads the ExcelMainPropType property, which takes no argument; the getExcelMainPropType
	/// method exposed in the method table is a separate member that takes an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExcelMainPropType ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name ExcelMainPropType" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index ExcelMainPropType on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.ExcelMainPropType );
		return 1;
	}

	/// <summary>
	/// IsAccessEquip is read-only and pushed as a plain value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAccessEquip ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name IsAccessEquip" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index IsAccessEquip on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.IsAccessEquip );
		return 1;
	}

	/// <summary>
	/// Reads the read-only AdvProp, which is pushed as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AdvProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name AdvProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index AdvProp on a nil value" );
			}
		}

		LuaScriptMgr.PushObject ( L, b.AdvProp );
		return 1;
	}

	/// <summary>
	/// AdvPropNum is read-only and pushed as a plain value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AdvPropNum ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name AdvPropNum" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index AdvPropNum on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.AdvPropNum );
		return 1;
	}

	/// <summary>
	/// pos is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name pos" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index pos on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.pos );
		return 1;
	}

	/// <summary>
	/// uid is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_uid ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name uid" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index uid on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.uid );
		return 1;
	}

	/// <summary>
	/// id is read-only; it is a different member from uid and is pushed the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name id" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index id on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.id );
		return 1;
	}

	/// <summary>
	/// Color is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Color ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name Color" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index Color on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.Color );
		return 1;
	}

	/// <summary>
	/// level is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_level ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name level" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index level on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.level );
		return 1;
	}

	/// <summary>
	/// star is read-only; Lua code wanting the star-related property values uses starProp or
	/// getStarProp instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_star ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name star" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index star on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.star );
		return 1;
	}

	/// <summary>
	/// nextStar is read-only and is read independently of star.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nextStar ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name nextStar" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index nextStar on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.nextStar );
		return 1;
	}

	/// <summary>
	/// quality is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_quality ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name quality" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index quality on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.quality );
		return 1;
	}

	/// <summary>
	/// upgrade is read-only and is a separate member from the writable upgradeProp and
	/// upgradeDelta.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_upgrade ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name upgrade" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index upgrade on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.upgrade );
		return 1;
	}

	/// <summary>
	/// adv is read-only and is a separate member from advModule and advProp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_adv ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name adv" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index adv on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.adv );
		return 1;
	}

	/// <summary>
	/// IconUrl is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IconUrl ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name IconUrl" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index IconUrl on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.IconUrl );
		return 1;
	}

	/// <summary>
	/// BigIconUrl is read-only and read separately from IconUrl.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BigIconUrl ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name BigIconUrl" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index BigIconUrl on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.BigIconUrl );
		return 1;
	}

	/// <summary>
	/// The member is itself called name, which is why its error text reads "unknown member name
	/// name".
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_name ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name name" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index name on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.name );
		return 1;
	}

	/// <summary>
	/// NameWithAdv is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NameWithAdv ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name NameWithAdv" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index NameWithAdv on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.NameWithAdv );
		return 1;
	}

	/// <summary>
	/// NameWithAdvColor is read-only and read separately from NameWithAdv.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NameWithAdvColor ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name NameWithAdvColor" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index NameWithAdvColor on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.NameWithAdvColor );
		return 1;
	}

	/// <summary>
	/// mainPropBase is read-only and pushed through the plain Push overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainPropBase ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name mainPropBase" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index mainPropBase on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.mainPropBase );
		return 1;
	}

	/// <summary>
	/// mainProp is a read-only member distinct from the getMainProp method, which takes an int and
	/// returns a long.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mainProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name mainProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index mainProp on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.mainProp );
		return 1;
	}

	/// <summary>
	/// exProp is a read-only member; getExProp and GetExProp in the method table are separate
	/// callable members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_exProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name exProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index exProp on a nil value" );
			}
		}

		LuaScriptMgr.Push ( L, b.exProp );
		return 1;
	}

	/// <summary>
	/// Every setter shares the getter's null check; the new value comes from stack slot 3, slot 2
	/// is not read, and zero results are returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ServerData ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name ServerData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index ServerData on a nil value" );
			}
		}

		// Assigns the ServerData property directly from the struct in slot 3, rather than calling
		// the UpdateServerData method exposed in the method table.
		b.ServerData = ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO ) );
		return 0;
	}

	/// <summary>
	/// The value in slot 3 is read as a Water.Config.EquipData and assigned to ExcelData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExcelData ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name ExcelData" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index ExcelData on a nil value" );
			}
		}

		// GetNetObject is given the target type, and the explicit cast then fixes the static type
		// of the assignment.
		b.ExcelData = ( Water.Config.EquipData )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.Config.EquipData ) );
		return 0;
	}

	/// <summary>
	/// Replaces EnhanceModule with the Water.EquipEnhanceModule found in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnhanceModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name EnhanceModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index EnhanceModule on a nil value" );
			}
		}

		b.EnhanceModule = ( Water.EquipEnhanceModule )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipEnhanceModule ) );
		return 0;
	}

	/// <summary>
	/// Replaces SuitModule with the Water.EquipSuitModule found in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SuitModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name SuitModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index SuitModule on a nil value" );
			}
		}

		b.SuitModule = ( Water.EquipSuitModule )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipSuitModule ) );
		return 0;
	}

	/// <summary>
	/// Replaces starModule with the Water.EquipStarModule found in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_starModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name starModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index starModule on a nil value" );
			}
		}

		b.starModule = ( Water.EquipStarModule )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipStarModule ) );
		return 0;
	}

	/// <summary>
	/// Replaces advModule with the Water.EquipAdvanceModule found in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_advModule ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name advModule" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index advModule on a nil value" );
			}
		}

		b.advModule = ( Water.EquipAdvanceModule )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipAdvanceModule ) );
		return 0;
	}

	/// <summary>
	/// The Lua number in slot 3 is truncated to int, so assigning 3.7 stores 3 in displayIdx.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_displayIdx ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name displayIdx" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index displayIdx on a nil value" );
			}
		}

		b.displayIdx = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		return 0;
	}

	/// <summary>
	/// Slot 3 is read with GetBoolean, so the value Lua assigns to IsEquiped is taken as a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsEquiped ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name IsEquiped" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index IsEquiped on a nil value" );
			}
		}

		b.IsEquiped = LuaScriptMgr.GetBoolean ( L, 3 );
		return 0;
	}

	/// <summary>
	/// Same truncating conversion as displayIdx: assigning 1.5 to SlotIndex stores 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SlotIndex ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name SlotIndex" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index SlotIndex on a nil value" );
			}
		}

		b.SlotIndex = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		return 0;
	}

	/// <summary>
	/// Slot 3 is read as the nested EquipStarProp type and assigned to starProp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_starProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name starProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index starProp on a nil value" );
			}
		}

		b.starProp = ( Water.EquipsMediator.EquipServerData.EquipStarProp )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipsMediator.EquipServerData.EquipStarProp ) );
		return 0;
	}

	/// <summary>
	/// Slot 3 is read as the nested EquipUpgradeProp type and assigned to upgradeProp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_upgradeProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name upgradeProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index upgradeProp on a nil value" );
			}
		}

		b.upgradeProp = ( Water.EquipsMediator.EquipServerData.EquipUpgradeProp )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipsMediator.EquipServerData.EquipUpgradeProp ) );
		return 0;
	}

	/// <summary>
	/// Slot 3 is read as the nested EquipAdvProp type and assigned to advProp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_advProp ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name advProp" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index advProp on a nil value" );
			}
		}

		b.advProp = ( Water.EquipsMediator.EquipServerData.EquipAdvProp )LuaScriptMgr.GetNetObject ( L, 3, typeof ( Water.EquipsMediator.EquipServerData.EquipAdvProp ) );
		return 0;
	}

	/// <summary>
	/// Replaces the whole Props dictionary with the one in slot 3; the generic type passed to
	/// GetNetObject must match the cast exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Props ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name Props" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index Props on a nil value" );
			}
		}

		b.Props = ( System.Collections.Generic.Dictionary<int, Water.WaterPropertyBaseProp<float>> )LuaScriptMgr.GetNetObject ( L, 3, typeof ( System.Collections.Generic.Dictionary<int,Water.WaterPropertyBaseProp<float>> ) );
		return 0;
	}

	/// <summary>
	/// upgradeDelta takes the Lua number from slot 3, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_upgradeDelta ( System.IntPtr L ) {
		object a = LuaScriptMgr.GetLuaObject ( L, 1 );
		Water.EquipsMediator.EquipServerData b = ( Water.EquipsMediator.EquipServerData )a;

		if ( b == null ) {
			LuaInterface.LuaTypes c = LuaInterface.LuaDLL.lua_type ( L, 1 );

			if ( c == LuaInterface.LuaTypes.LUA_TTABLE ) {
				LuaInterface.LuaDLL.luaL_error ( L, "unknown member name upgradeDelta" );
			} else {
				LuaInterface.LuaDLL.luaL_error ( L, "attempt to index upgradeDelta on a nil value" );
			}
		}

		b.upgradeDelta = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		return 0;
	}

	/// <summary>
	/// Every method wrapper follows this shape: check the total argument count, read the instance
	/// from slot 1, read the real arguments from slot 2 on, call the member, push any result, and
	/// return the count pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getExcelMainPropType ( System.IntPtr L ) {
		// The expected count includes the instance itself, so 2 here means one real argument.
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		// GetNetObjectSelf reads the instance from slot 1 and is given the registered type name.
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		// The PropConfigData result is pushed as an object, unlike the numeric results of most
		// wrappers.
		Water.Config.PropConfigData c = a.getExcelMainPropType ( b );
		LuaScriptMgr.PushObject ( L, c );
		return 1;
	}

	/// <summary>
	/// Takes one int argument and returns an int to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getStarProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = a.getStarProp ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Same shape as getStarProp: one int in, one int out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getExcelMainPropMin ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = a.getExcelMainPropMin ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Takes no argument beyond the instance and returns zero results, so a Lua call to it yields
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntEquipServerData ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		a.IntEquipServerData (  );
		return 0;
	}

	/// <summary>
	/// getMainProp returns a long, pushed through the Push overload for numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getMainProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		long c = a.getMainProp ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Returns a Water.WaterParamPropertyBaseProp&lt;float,int&gt;, which is the type
	/// operateMainProp takes as its first argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMainPropByIndex ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		Water.WaterParamPropertyBaseProp<float,int> c = a.GetMainPropByIndex ( b );
		LuaScriptMgr.PushObject ( L, c );
		return 1;
	}

	/// <summary>
	/// Takes no argument and returns a Water.WaterPropertyBaseProp&lt;float&gt;, the type GetExProp
	/// and GetProp take as their argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipExProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterPropertyBaseProp<float> b = a.GetEquipExProp (  );
		LuaScriptMgr.PushObject ( L, b );
		return 1;
	}

	/// <summary>
	/// Slot 2 must hold a Water.WaterPropertyBaseProp&lt;float&gt;; the float result is pushed as a
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetExProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterPropertyBaseProp<float> b = ( Water.WaterPropertyBaseProp<float> )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.WaterPropertyBaseProp<float> ) );
		float c = a.GetExProp ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Takes an int and returns an int, unlike GetExProp, which takes a property object and returns
	/// a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getExProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = a.getExProp ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Reads a Water.EPropertyType from slot 2 and returns a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPropByTypeD ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		// The enum is fetched through GetNetObject with its type and then unboxed by the explicit
		// cast.
		Water.EPropertyType b = ( Water.EPropertyType )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.EPropertyType ) );
		float c = a.getPropByTypeD ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Same EPropertyType argument as getPropByTypeD, calling getPropByTypeP for its float result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPropByTypeP ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.EPropertyType b = ( Water.EPropertyType )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.EPropertyType ) );
		float c = a.getPropByTypeP ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Same EPropertyType argument, calling getPropByType for its float result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getPropByType ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.EPropertyType b = ( Water.EPropertyType )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.EPropertyType ) );
		float c = a.getPropByType ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Same EPropertyType argument, but returns the property object itself through PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropByType ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.EPropertyType b = ( Water.EPropertyType )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.EPropertyType ) );
		Water.WaterPropertyBaseProp<float> c = a.GetPropByType ( b );
		LuaScriptMgr.PushObject ( L, c );
		return 1;
	}

	/// <summary>
	/// Takes a Water.WaterPropertyBaseProp&lt;float&gt; from slot 2 and returns a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterPropertyBaseProp<float> b = ( Water.WaterPropertyBaseProp<float> )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.WaterPropertyBaseProp<float> ) );
		float c = a.GetProp ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// Reads a Water.TeamSlotSeverData from slot 2 and calls the member for its effect only, so
	/// nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearRelatedStateDependencies ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.TeamSlotSeverData b = ( Water.TeamSlotSeverData )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.TeamSlotSeverData ) );
		a.ClearRelatedStateDependencies ( b );
		return 0;
	}

	/// <summary>
	/// Three stack slots: the instance, a Water.WaterParamPropertyBaseProp&lt;float,int&gt; in slot
	/// 2, and an int in slot 3; the result is a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int operateMainProp ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 3 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterParamPropertyBaseProp<float,int> b = ( Water.WaterParamPropertyBaseProp<float,int> )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.WaterParamPropertyBaseProp<float,int> ) );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		float d = a.operateMainProp ( b, c );
		LuaScriptMgr.Push ( L, d );
		return 1;
	}

	/// <summary>
	/// Two ints, from slots 2 and 3, are passed in that order; the long result is pushed as a
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int operateMainPropWithUpgrade ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 3 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		long d = a.operateMainPropWithUpgrade ( b, c );
		LuaScriptMgr.Push ( L, d );
		return 1;
	}

	/// <summary>
	/// Same two-int shape as operateMainPropWithUpgrade, calling operateMainPropWithStar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int operateMainPropWithStar ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 3 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		long d = a.operateMainPropWithStar ( b, c );
		LuaScriptMgr.Push ( L, d );
		return 1;
	}

	/// <summary>
	/// Same two-int shape, calling operateMainPropWithAdv.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int operateMainPropWithAdv ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 3 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		long d = a.operateMainPropWithAdv ( b, c );
		LuaScriptMgr.Push ( L, d );
		return 1;
	}

	/// <summary>
	/// Five stack slots: the instance, then four ints from slots 2 to 5 passed positionally, so a
	/// call with only four values in total fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int operating ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 5 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		int d = ( int )LuaScriptMgr.GetNumber ( L, 4 );
		int e = ( int )LuaScriptMgr.GetNumber ( L, 5 );
		long f = a.operating ( b, c, d, e );
		LuaScriptMgr.Push ( L, f );
		return 1;
	}

	/// <summary>
	/// Three ints from slots 2 to 4, passed in order, produce an int result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttribute ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 4 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		int d = ( int )LuaScriptMgr.GetNumber ( L, 4 );
		int e = a.GetAttribute ( b, c, d );
		LuaScriptMgr.Push ( L, e );
		return 1;
	}

	/// <summary>
	/// Two ints from slots 2 and 3, then a Water.EquipAttributesKind from slot 4, produce an int
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttributesValue ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 4 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		int c = ( int )LuaScriptMgr.GetNumber ( L, 3 );
		// The enum in slot 4 is read through GetNetObject with its type and unboxed by the cast.
		Water.EquipAttributesKind d = ( Water.EquipAttributesKind )LuaScriptMgr.GetNetObject ( L, 4, typeof ( Water.EquipAttributesKind ) );
		int e = a.GetAttributesValue ( b, c, d );
		LuaScriptMgr.Push ( L, e );
		return 1;
	}

	/// <summary>
	/// Passes the protocol struct in slot 2 to UpdateServerData; unlike the ServerData setter, this
	/// goes through a method and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateServerData ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO b = ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Protocol.S2C.SC_EQUIP_INFO_ADD_UPDATE.STRUCT_EQUIP_INFO ) );
		a.UpdateServerData ( b );
		return 0;
	}

	/// <summary>
	/// ValidateStarUpAll takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateStarUpAll ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateStarUpAll (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateUpStrLevel takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateUpStrLevel ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateUpStrLevel (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateUpStrMoney takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateUpStrMoney ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateUpStrMoney (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// Returns a Water.ReqItem object, pushed through PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetReqGold ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.ReqItem b = a.GetReqGold (  );
		LuaScriptMgr.PushObject ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateUpStrItem takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateUpStrItem ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateUpStrItem (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateAdvColor takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateAdvColor ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateAdvColor (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateAdvMoney takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateAdvMoney ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateAdvMoney (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// Same shape as GetReqGold: no argument, a Water.ReqItem pushed as an object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetReqItem ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.ReqItem b = a.GetReqItem (  );
		LuaScriptMgr.PushObject ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateAdvItem1 takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateAdvItem1 ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateAdvItem1 (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateEquipCard takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateEquipCard ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateEquipCard (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateAdvDrawing takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateAdvDrawing ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateAdvDrawing (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// ValidateDiamond is the one Validate wrapper with an argument: a boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateDiamond ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		// GetBoolean reads slot 2 as a Lua boolean before it is passed on.
		bool b = LuaScriptMgr.GetBoolean ( L, 2 );
		bool c = a.ValidateDiamond ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// ValidateMoveStarItem takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ValidateMoveStarItem ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.ValidateMoveStarItem (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// Takes an int in slot 2 and a value of any type in slot 3, and pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanRedDotReminder ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 3 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		int b = ( int )LuaScriptMgr.GetNumber ( L, 2 );
		// GetVarObject converts whatever Lua value sits in slot 3 into a plain object, so no type
		// is enforced on this argument here.
		object c = LuaScriptMgr.GetVarObject ( L, 3 );
		bool d = a.IsCanRedDotReminder ( b, c );
		LuaScriptMgr.Push ( L, d );
		return 1;
	}

	/// <summary>
	/// IsCanAdvanceReminder takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanAdvanceReminder ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.IsCanAdvanceReminder (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// IsCanStarUpReminder takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanStarUpReminder ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.IsCanStarUpReminder (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// IsCanEnhanceReminder takes no argument and pushes its boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanEnhanceReminder ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		bool b = a.IsCanEnhanceReminder (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// Takes a Water.WaterProperty&lt;float&gt; from slot 2, the type GetSeniorGSScore returns, and
	/// pushes a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquipGSNum ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 2 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterProperty<float> b = ( Water.WaterProperty<float> )LuaScriptMgr.GetNetObject ( L, 2, typeof ( Water.WaterProperty<float> ) );
		float c = a.GetEquipGSNum ( b );
		LuaScriptMgr.Push ( L, c );
		return 1;
	}

	/// <summary>
	/// GetGS takes no argument and pushes its float result as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGS ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		float b = a.GetGS (  );
		LuaScriptMgr.Push ( L, b );
		return 1;
	}

	/// <summary>
	/// Returns a Water.WaterProperty&lt;float&gt; through PushObject, which Lua can then pass to
	/// GetEquipGSNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSeniorGSScore ( System.IntPtr L ) {
		LuaScriptMgr.CheckArgsCount ( L, 1 );
		Water.EquipsMediator.EquipServerData a = ( Water.EquipsMediator.EquipServerData )LuaScriptMgr.GetNetObjectSelf ( L, 1, "Water.EquipsMediator.EquipServerData" );
		Water.WaterProperty<float> b = a.GetSeniorGSScore (  );
		LuaScriptMgr.PushObject ( L, b );
		return 1;
	}

	/// <summary>
	/// Holds the System.Type of the wrapped class, set once when the class is initialized;
	/// GetClassType pushes it and RegisterLib is given the same type through its own typeof
	/// expression.
	/// </summary>
	static System.Type classType = typeof ( Water.EquipsMediator.EquipServerData );
}
