/// <summary>
/// Exposes a fixed set of asset path strings and path-building functions to Lua scripts under the
/// global library name "UIAssetPath". Register puts two tables into LuaScriptMgr.RegisterLib:
/// callable methods, and read-only fields whose getters push hard-coded string literals. Each
/// method wrapper takes a LuaState pointer, reads its arguments from the Lua stack (index 1 first),
/// forwards them to the static method of the same name on UIAssetPath, and pushes the string it
/// returns. Every wrapper returns the number of values it left on the Lua stack, which is 1 on
/// success. Nothing here keeps state between calls except the cached classType.
/// </summary>
public class UIAssetPathWrap
{
	/// <summary>
	/// Holds no fields and does nothing; all behaviour is in the static members, so creating an
	/// instance gives Lua nothing extra.
	/// </summary>
	public UIAssetPathWrap()
	{
	}

	/// <summary>
	/// Must run once against a live Lua state before any Lua script touches UIAssetPath. Each name
	/// string in the two arrays is the exact key Lua scripts use, so renaming one here breaks every
	/// script that uses the old name even if the C# method keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs a Lua-visible name with a static callback below. The names match the
		// target methods on UIAssetPath, apart from "New", which maps to _CreateUIAssetPath, and
		// "GetClassType", which returns the reflected type.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetUIEffectPath", GetUIEffectPath),
			new LuaMethod("CutScene", CutScene),
			new LuaMethod("GetVipImgPath", GetVipImgPath),
			new LuaMethod("GetBigMapBgPath", GetBigMapBgPath),
			new LuaMethod("GetRoleWingsPath", GetRoleWingsPath),
			new LuaMethod("GetRoleHallowsPath", GetRoleHallowsPath),
			new LuaMethod("GetTreasurePath", GetTreasurePath),
			new LuaMethod("GetUIShowModelName", GetUIShowModelName),
			new LuaMethod("GetRoleAvatarMeshPath", GetRoleAvatarMeshPath),
			new LuaMethod("GetRoleAvatarMatPath", GetRoleAvatarMatPath),
			new LuaMethod("GetRoleAvatarMatPath_UI", GetRoleAvatarMatPath_UI),
			new LuaMethod("GetNpcHeadPath", GetNpcHeadPath),
			new LuaMethod("GetPlayerHeadPath", GetPlayerHeadPath),
			new LuaMethod("GetRoleHeadPath", GetRoleHeadPath),
			new LuaMethod("GetPlayerHeadTitleImgPath", GetPlayerHeadTitleImgPath),
			new LuaMethod("GetNPCHeadTitleImgPath", GetNPCHeadTitleImgPath),
			new LuaMethod("GetIconByItemType", GetIconByItemType),
			new LuaMethod("GetResIconItemFullPath", GetResIconItemFullPath),
			new LuaMethod("GetItemFullPath", GetItemFullPath),
			new LuaMethod("GetShopFullPath", GetShopFullPath),
			new LuaMethod("GetHeroFullPath", GetHeroFullPath),
			new LuaMethod("GetHeroPortrait", GetHeroPortrait),
			new LuaMethod("GetTreasureFullPath", GetTreasureFullPath),
			new LuaMethod("GetCoatFullPath", GetCoatFullPath),
			new LuaMethod("GetFullModelUrl", GetFullModelUrl),
			new LuaMethod("GetEquipFullPath", GetEquipFullPath),
			new LuaMethod("GetTalismanFullPath", GetTalismanFullPath),
			new LuaMethod("GetHeroRaceFullPath", GetHeroRaceFullPath),
			new LuaMethod("GetHeroJopFullPath", GetHeroJopFullPath),
			new LuaMethod("GetSkillFullPath", GetSkillFullPath),
			new LuaMethod("GetRolesFullPath", GetRolesFullPath),
			new LuaMethod("GetDefaultFullPath", GetDefaultFullPath),
			new LuaMethod("GetTrueColorPath", GetTrueColorPath),
			new LuaMethod("GetEquipStarFullPath", GetEquipStarFullPath),
			new LuaMethod("GetHeroStarFullPath", GetHeroStarFullPath),
			new LuaMethod("GetJobIconUrlByRaceId", GetJobIconUrlByRaceId),
			new LuaMethod("GetRaceIconUrlByRaceId", GetRaceIconUrlByRaceId),
			new LuaMethod("New", _CreateUIAssetPath),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Every field passes null as its setter, so Lua gets only getters for these names. Each
		// getter pushes a literal stored in this file, not a value read from UIAssetPath, so a
		// path changed elsewhere does not reach Lua until the matching literal here is changed
		// too.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemPrefab_80", get_ItemPrefab_80, null),
			new LuaField("Panel_BG", get_Panel_BG, null),
			new LuaField("Icon_path", get_Icon_path, null),
			new LuaField("Shop_Icon_path", get_Shop_Icon_path, null),
			new LuaField("Item_Icon_path", get_Item_Icon_path, null),
			new LuaField("Hero_Icon_path", get_Hero_Icon_path, null),
			new LuaField("Equip_Icon_path", get_Equip_Icon_path, null),
			new LuaField("Talisman_Icon_path", get_Talisman_Icon_path, null),
			new LuaField("Skill_Icon_path", get_Skill_Icon_path, null),
			new LuaField("HeroStarPath", get_HeroStarPath, null),
			new LuaField("RolesModel_path", get_RolesModel_path, null),
			new LuaField("HeroRace_Icon_path", get_HeroRace_Icon_path, null),
			new LuaField("HeroJob_Icon_path", get_HeroJob_Icon_path, null),
			new LuaField("commonTrueColor_path", get_commonTrueColor_path, null),
			new LuaField("OpaqueBlackMaterial", get_OpaqueBlackMaterial, null),
			new LuaField("UIGreyMaterial", get_UIGreyMaterial, null),
			new LuaField("UIGreyMaterialETC", get_UIGreyMaterialETC, null),
			new LuaField("UIGreyHSVMaterial", get_UIGreyHSVMaterial, null),
			new LuaField("UIGreyHSVMaterialETC", get_UIGreyHSVMaterialETC, null),
			new LuaField("Res_Icon_path", get_Res_Icon_path, null),
			new LuaField("Role_Head_Path", get_Role_Head_Path, null),
			new LuaField("NPC_Head_Path", get_NPC_Head_Path, null),
			new LuaField("Player_Head_Path", get_Player_Head_Path, null),
			new LuaField("Role_Bubble_Path", get_Role_Bubble_Path, null),
			new LuaField("Role_Avatar_ReplaceMesh_Path", get_Role_Avatar_ReplaceMesh_Path, null),
			new LuaField("Role_Avatar_ReplaceMat_Path", get_Role_Avatar_ReplaceMat_Path, null),
			new LuaField("Role_Avatar_ReplaceMat_Path_UI", get_Role_Avatar_ReplaceMat_Path_UI, null),
			new LuaField("Role_Wings_Path", get_Role_Wings_Path, null),
			new LuaField("Man_JianFolder", get_Man_JianFolder, null),
			new LuaField("Man_QiangFolder", get_Man_QiangFolder, null),
			new LuaField("Woman_JianFolder", get_Woman_JianFolder, null),
			new LuaField("Woman_QiangFolder", get_Woman_QiangFolder, null),
			new LuaField("Man_FBX_Name", get_Man_FBX_Name, null),
			new LuaField("Woman_FBX_Name", get_Woman_FBX_Name, null),
			new LuaField("Role_Wing_PartName", get_Role_Wing_PartName, null),
			new LuaField("RedDot_Sprites_Path", get_RedDot_Sprites_Path, null),
			new LuaField("BigMapBg_Normal", get_BigMapBg_Normal, null),
			new LuaField("BigMapBg_Elite", get_BigMapBg_Elite, null),
			new LuaField("BigMapBg_Hero", get_BigMapBg_Hero, null),
			new LuaField("BigMapBgMask_Normal_Path", get_BigMapBgMask_Normal_Path, null),
			new LuaField("BigMapBgMask_Elite_Path", get_BigMapBgMask_Elite_Path, null),
			new LuaField("BigMapBgMask_Hero_Path", get_BigMapBgMask_Hero_Path, null),
			new LuaField("CutScenePath", get_CutScenePath, null),
			new LuaField("PlayerHeadTitleImgPath", get_PlayerHeadTitleImgPath, null),
			new LuaField("VIPImgPath", get_VIPImgPath, null),
			new LuaField("EquipBaseUrl", get_EquipBaseUrl, null),
			new LuaField("UI_SFX_Effect_Url", get_UI_SFX_Effect_Url, null)
		};

		// Registers the methods and fields under the global "UIAssetPath" for the .NET type
		// UIAssetPath, with System.Object passed as the base type.
		LuaScriptMgr.RegisterLib(L, "UIAssetPath", typeof(UIAssetPath), methods, fields, typeof(object));
	}

	/// <summary>
	/// Lua constructor for UIAssetPath, reached as UIAssetPath.New(). The MonoPInvokeCallback
	/// attribute on this and every other callback marks the static method as a native LuaCSFunction
	/// target, which ahead-of-time compiled runtimes need before a managed method can be called
	/// from native Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUIAssetPath(System.IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which at entry equals the number of
		// arguments Lua passed.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only a call with no arguments is accepted. A colon call, UIAssetPath:New(), passes the
		// library table as an argument, so count becomes 1 and the call falls through to the
		// error.
		if (count == 0)
		{
			UIAssetPath obj = new UIAssetPath();
			// The new object is pushed as userdata, and the return of 1 tells Lua that one result
			// sits on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any nonzero argument count raises a Lua error with this message. The return after it
		// only completes the C# signature.
		LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UIAssetPath.New");
		return 0;
	}

	/// <summary>
	/// Lets Lua scripts get the System.Type of UIAssetPath. It ignores any arguments and always
	/// pushes the cached classType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes the path of an item prefab as one string, with no trailing slash. This getter, and
	/// every get_ callback below it, ignores any arguments and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ItemPrefab_80(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/UnitUI/CommonUI_keep/littlte_Item_80");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Panel_BG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/big/code/buzhen_bg");
		return 1;
	}

	/// <summary>
	/// Icon_path, Shop_Icon_path, Item_Icon_path, Hero_Icon_path, Equip_Icon_path,
	/// Talisman_Icon_path and Skill_Icon_path each push their own copy of "Icon/". To point one
	/// category elsewhere, change only that getter's literal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Icon_path(System.IntPtr L)
	{
		// The trailing slash means Lua can append a name directly: "Icon/" followed by "sword01"
		// gives "Icon/sword01".
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Shop_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Hero_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Equip_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Talisman_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Skill_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Icon/");
		return 1;
	}

	/// <summary>
	/// HeroStarPath, commonTrueColor_path and Res_Icon_path all push the same folder,
	/// "UI/Sprites/CommonImg_keep/code/", each from its own literal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroStarPath(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/code/");
		return 1;
	}

	/// <summary>
	/// RolesModel_path and Role_Wings_Path both push "roles/" from separate literals, so editing
	/// one leaves the other unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RolesModel_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "roles/");
		return 1;
	}

	/// <summary>
	/// HeroRace_Icon_path and HeroJob_Icon_path share "UI/Sprites/CommonImg_keep/", the parent of
	/// the "code/" folder pushed by HeroStarPath, with the trailing slash kept.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroRace_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroJob_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_commonTrueColor_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/code/");
		return 1;
	}

	/// <summary>
	/// The material getters from here through UIGreyHSVMaterialETC push paths under "shaders/" with
	/// no extension and no trailing slash, so each names one asset.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OpaqueBlackMaterial(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "shaders/OpaqueBlack");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIGreyMaterial(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "shaders/UIGreyShader/GreyMeterial");
		return 1;
	}

	/// <summary>
	/// The ETC getters push the same path as their non-ETC pair with "ETC" appended, so the two
	/// stay paired by name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIGreyMaterialETC(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "shaders/UIGreyShader/GreyMeterialETC");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIGreyHSVMaterial(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "shaders/UIGreyShader/UIGreyHsvMeterial");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UIGreyHSVMaterialETC(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "shaders/UIGreyShader/UIGreyHsvMeterialETC");
		return 1;
	}

	/// <summary>
	/// Res_Icon_path ends in a slash like the other folder prefixes, so a resource icon name is
	/// appended without a separator.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Res_Icon_path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/code/");
		return 1;
	}

	/// <summary>
	/// The three head getters push full prefab paths that differ only in the last segment
	/// (RoleHeader, NpcHeader, PlayerHeader). They are literals and are separate from the
	/// zero-argument Get*HeadPath methods registered above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Head_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/UnitUI/MainCity/RoleHeader");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NPC_Head_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/UnitUI/MainCity/NpcHeader");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Player_Head_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/UnitUI/MainCity/PlayerHeader");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Bubble_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/UnitUI/Bubble/talkqipaoUI");
		return 1;
	}

	/// <summary>
	/// The three Role_Avatar_* getters push .NET composite format templates with two placeholders,
	/// not finished paths. Lua's string.format uses % specifiers, so these templates are filled on
	/// the C# side.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Avatar_ReplaceMesh_Path(System.IntPtr L)
	{
		// Filling {0} with "PC_Man_Jian" and {1} with "PC_Man" gives "PC_Man_Jian/FBX/PC_Man".
		LuaScriptMgr.Push(L, "{0}/FBX/{1}");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Avatar_ReplaceMat_Path(System.IntPtr L)
	{
		// Adds a Materials folder: the same arguments give "PC_Man_Jian/FBX/Materials/PC_Man".
		LuaScriptMgr.Push(L, "{0}/FBX/Materials/{1}");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Avatar_ReplaceMat_Path_UI(System.IntPtr L)
	{
		// Matches the material template but appends "_s" to the file name, so the example gives
		// "PC_Man_Jian/FBX/Materials/PC_Man_s".
		LuaScriptMgr.Push(L, "{0}/FBX/Materials/{1}_s");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Wings_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "roles/");
		return 1;
	}

	/// <summary>
	/// The four *Folder getters push bare folder names with no slashes, suited to the {0} slot of
	/// the avatar templates above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Man_JianFolder(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Jian");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Man_QiangFolder(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man_Qiang");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Woman_JianFolder(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Jian");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Woman_QiangFolder(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman_Qiang");
		return 1;
	}

	/// <summary>
	/// Man_FBX_Name and Woman_FBX_Name push bare model names with no extension, suited to the {1}
	/// slot of the avatar templates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Man_FBX_Name(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Man");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Woman_FBX_Name(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PC_Woman");
		return 1;
	}

	/// <summary>
	/// Pushes a part name, "b_mount", not a path, so it has no slash.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Role_Wing_PartName(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "b_mount");
		return 1;
	}

	/// <summary>
	/// Pushes the full path of a single sprite, not a folder, so nothing should be appended to it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RedDot_Sprites_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/CommonImg_keep/code/tishidian");
		return 1;
	}

	/// <summary>
	/// The three BigMapBg_* getters push bare names numbered 1 to 3 with no folder. The matching
	/// mask getters below push full paths carrying the same numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBg_Normal(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "stagebg_1");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBg_Elite(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "stagebg_2");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBg_Hero(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "stagebg_3");
		return 1;
	}

	/// <summary>
	/// Normal, Elite and Hero masks are zhezhao_1, zhezhao_2 and zhezhao_3 under one Map sprite
	/// folder, in the same order as the BigMapBg_* names.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBgMask_Normal_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/Map/code/zhezhao_1");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBgMask_Elite_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/Map/code/zhezhao_2");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BigMapBgMask_Hero_Path(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/Map/code/zhezhao_3");
		return 1;
	}

	/// <summary>
	/// CutScenePath, PlayerHeadTitleImgPath and VIPImgPath are folder prefixes ending in a slash,
	/// meant to have a file name appended.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CutScenePath(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Prefab/CutScene/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PlayerHeadTitleImgPath(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/Title/code/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VIPImgPath(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI/Sprites/Vip/code/");
		return 1;
	}

	/// <summary>
	/// EquipBaseUrl and UI_SFX_Effect_Url are sibling folders under "UI_SFX/", each ending in a
	/// slash.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EquipBaseUrl(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI_SFX/eff_ui_Dizuo/");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_UI_SFX_Effect_Url(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "UI_SFX/eff_ui_Icon/");
		return 1;
	}

	/// <summary>
	/// Lua entry for UIAssetPath.GetUIEffectPath, and the pattern every one-string wrapper below
	/// follows: check the argument count, read the string, call the static method, push its result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUIEffectPath(System.IntPtr L)
	{
		// Requires exactly one argument. The target is static and takes no self, so Lua must call
		// it with a dot; a colon call adds the library table and makes two arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua stack indices start at 1, so this reads the first argument passed from Lua.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetUIEffectPath(arg0);
		// Whatever string UIAssetPath returns is pushed unchanged, so Lua sees the result exactly
		// as the C# method built it.
		LuaScriptMgr.Push(L, result);
		// Returns 1 because one result was pushed. A different count would make Lua read the wrong
		// number of return values.
		return 1;
	}

	/// <summary>
	/// Forwards one string to UIAssetPath.CutScene, in the same way as GetUIEffectPath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CutScene(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.CutScene(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetVipImgPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetVipImgPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBigMapBgPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetBigMapBgPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleWingsPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetRoleWingsPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleHallowsPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetRoleHallowsPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTreasurePath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetTreasurePath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUIShowModelName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetUIShowModelName(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Two-argument wrappers pass stack index 1 as the first C# parameter and index 2 as the
	/// second, so Lua must keep that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleAvatarMeshPath(System.IntPtr L)
	{
		// Requires exactly two arguments; a call with one or three does not pass this check.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string result = UIAssetPath.GetRoleAvatarMeshPath(arg0, arg1);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleAvatarMatPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string result = UIAssetPath.GetRoleAvatarMatPath(arg0, arg1);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleAvatarMatPath_UI(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string result = UIAssetPath.GetRoleAvatarMatPath_UI(arg0, arg1);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Zero-argument wrappers require an empty stack, so any argument, including an implicit self
	/// from a colon call, fails the check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNpcHeadPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Calls UIAssetPath.GetNpcHeadPath rather than pushing a literal, so its result can differ
		// from the NPC_Head_Path field.
		string result = UIAssetPath.GetNpcHeadPath();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlayerHeadPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string result = UIAssetPath.GetPlayerHeadPath();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRoleHeadPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string result = UIAssetPath.GetRoleHeadPath();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Forwards the single string to UIAssetPath.GetPlayerHeadTitleImgPath, and
	/// GetNPCHeadTitleImgPath below follows the same steps.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlayerHeadTitleImgPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetPlayerHeadTitleImgPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNPCHeadTitleImgPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetNPCHeadTitleImgPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Takes a string first and an ItemType second, in that stack order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIconByItemType(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The second argument is fetched as a .NET object of type Water.ItemType and unboxed by
		// the cast, so Lua must pass an ItemType value, not a plain number.
		Water.ItemType arg1 = (Water.ItemType)LuaScriptMgr.GetNetObject(L, 2, typeof(Water.ItemType));
		string result = UIAssetPath.GetIconByItemType(arg0, arg1);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Every single-string wrapper from here through GetTrueColorPath uses the same steps as
	/// GetUIEffectPath and differs only in the UIAssetPath method it calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetResIconItemFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetResIconItemFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetItemFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetShopFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetShopFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetHeroFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroPortrait(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetHeroPortrait(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTreasureFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetTreasureFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCoatFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetCoatFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Forwards to UIAssetPath.GetFullModelUrl, which Lua reaches under the name "GetFullModelUrl"
	/// registered above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFullModelUrl(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetFullModelUrl(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetEquipFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTalismanFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetTalismanFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroRaceFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetHeroRaceFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroJopFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetHeroJopFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSkillFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetSkillFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRolesFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetRolesFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDefaultFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetDefaultFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTrueColorPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string result = UIAssetPath.GetTrueColorPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// The argument is a Water.EquipStarSeries enum, not a string, so the stack value must be that
	/// .NET type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipStarFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject returns an object, and the cast unboxes it to the enum type passed to
		// GetNetObject.
		Water.EquipStarSeries arg0 = (Water.EquipStarSeries)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.EquipStarSeries));
		string result = UIAssetPath.GetEquipStarFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Like GetEquipStarFullPath, but reads a Water.HeroStarColor from the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHeroStarFullPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Water.HeroStarColor arg0 = (Water.HeroStarColor)LuaScriptMgr.GetNetObject(L, 1, typeof(Water.HeroStarColor));
		string result = UIAssetPath.GetHeroStarFullPath(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Reads a Lua number and passes it on as an int race id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetJobIconUrlByRaceId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNumber returns a double, and the cast to int truncates toward zero: 3.7 becomes 3 and
		// -1.5 becomes -1, so fractional ids pass silently as whole ones.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string result = UIAssetPath.GetJobIconUrlByRaceId(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Same conversion as GetJobIconUrlByRaceId, forwarding the truncated int to
	/// UIAssetPath.GetRaceIconUrlByRaceId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRaceIconUrlByRaceId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string result = UIAssetPath.GetRaceIconUrlByRaceId(arg0);
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	/// <summary>
	/// Cached System.Type for UIAssetPath. Only GetClassType reads it, and the initializer
	/// guarantees it is set before that first read.
	/// </summary>
	private static System.Type classType = typeof(UIAssetPath);
}
