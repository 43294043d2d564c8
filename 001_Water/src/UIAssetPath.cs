/*
 * Builds resource path strings for UI art and models by joining fixed folder constants with a
 * name. The avatar paths instead format a folder and a name into a pattern under roles/. The
 * methods are plain string concatenation with no checks: a null name joins as empty, and nothing
 * confirms the asset exists. Several folders share one value (every icon kind uses Icon/), and
 * changing one constant moves only that kind's paths. GetIconByItemType routes an item kind to one
 * of the icon getters.
 */
using Water;

/// <summary>
/// Where the UI's art lives under Resources. The folders and patterns are the ones the Lua side
/// reads through UIAssetPathWrap; each Get* method puts a name into its folder.
/// </summary>
public class UIAssetPath
{
	public const string Icon_path = "Icon/";
	public const string Shop_Icon_path = "Icon/";
	public const string Item_Icon_path = "Icon/";
	public const string Hero_Icon_path = "Icon/";
	public const string Equip_Icon_path = "Icon/";
	public const string Talisman_Icon_path = "Icon/";
	public const string Skill_Icon_path = "Icon/";
	public const string HeroStarPath = "UI/Sprites/CommonImg_keep/code/";
	public const string RolesModel_path = "roles/";
	public const string HeroRace_Icon_path = "UI/Sprites/CommonImg_keep/";
	public const string HeroJob_Icon_path = "UI/Sprites/CommonImg_keep/";
	public const string commonTrueColor_path = "UI/Sprites/CommonImg_keep/code/";
	/// <summary>
	/// These are complete paths rather than folders, and no getter here appends a name to them.
	/// </summary>
	public const string UIGreyMaterial = "shaders/UIGreyShader/GreyMeterial";
	public const string UIGreyHSVMaterial = "shaders/UIGreyShader/UIGreyHsvMeterial";
	public const string Res_Icon_path = "UI/Sprites/CommonImg_keep/code/";
	/// <summary>
	/// The three head paths name whole resources, not folders, and GetRoleHeadPath, GetNpcHeadPath
	/// and GetPlayerHeadPath return them unchanged.
	/// </summary>
	public const string Role_Head_Path = "UI/UnitUI/MainCity/RoleHeader";
	public const string NPC_Head_Path = "UI/UnitUI/MainCity/NpcHeader";
	public const string Player_Head_Path = "UI/UnitUI/MainCity/PlayerHeader";
	/// <summary>
	/// In this pattern {0} is the model folder and {1} the mesh name. GetRoleAvatarMeshPath
	/// prefixes roles/, so folder "hero01" and name "body" give "roles/hero01/FBX/body".
	/// </summary>
	public const string Role_Avatar_ReplaceMesh_Path = "{0}/FBX/{1}";
	public const string Role_Avatar_ReplaceMat_Path = "{0}/FBX/Materials/{1}";
	/// <summary>
	/// The UI material variant appends _s to the material name, matching the name
	/// GetUIShowModelName produces.
	/// </summary>
	public const string Role_Avatar_ReplaceMat_Path_UI = "{0}/FBX/Materials/{1}_s";
	public const string Role_Wings_Path = "roles/";
	/// <summary>
	/// This constant is private, so the big map background folder is reachable only through
	/// GetBigMapBgPath.
	/// </summary>
	private const string BigMapBgPath = "UI/Sprites/big/code/";
	public const string CutScenePath = "Prefab/CutScene/";
	public const string PlayerHeadTitleImgPath = "UI/Sprites/Title/code/";
	public const string VIPImgPath = "UI/Sprites/Vip/code/";
	public const string UI_SFX_Effect_Url = "UI_SFX/eff_ui_Icon/";

	public static string GetUIEffectPath(string name_) { return UI_SFX_Effect_Url + name_; }

	public static string CutScene(string name_) { return CutScenePath + name_; }

	public static string GetVipImgPath(string name_) { return VIPImgPath + name_; }

	public static string GetBigMapBgPath(string name_) { return BigMapBgPath + name_; }

	public static string GetRoleWingsPath(string name_) { return Role_Wings_Path + name_; }

	/// <summary>
	/// Hallows and treasure models share the roles/ folder with the other role models.
	/// </summary>
	public static string GetRoleHallowsPath(string name_) { return RolesModel_path + name_; }

	public static string GetTreasurePath(string name_) { return RolesModel_path + name_; }

	/// <summary>The UI show copy of a model, named with "_s" as the UI materials are.</summary>
	public static string GetUIShowModelName(string name_) { return name_ + "_s"; }

	public static string GetRoleAvatarMeshPath(string folder_, string name_) { return RolesModel_path + string.Format(Role_Avatar_ReplaceMesh_Path, folder_, name_); }

	public static string GetRoleAvatarMatPath(string folder_, string name_) { return RolesModel_path + string.Format(Role_Avatar_ReplaceMat_Path, folder_, name_); }

	public static string GetRoleAvatarMatPath_UI(string folder_, string name_) { return RolesModel_path + string.Format(Role_Avatar_ReplaceMat_Path_UI, folder_, name_); }

	public static string GetNpcHeadPath() { return NPC_Head_Path; }

	public static string GetPlayerHeadPath() { return Player_Head_Path; }

	public static string GetRoleHeadPath() { return Role_Head_Path; }

	public static string GetPlayerHeadTitleImgPath(string name_) { return PlayerHeadTitleImgPath + name_; }

	/// <summary>
	/// NPC title images come from the same folder as player titles.
	/// </summary>
	public static string GetNPCHeadTitleImgPath(string name_) { return PlayerHeadTitleImgPath + name_; }

	/// <summary>
	/// Equip, Hero, Talisman and Other map to their own icon getters, with Other going to the
	/// CommonImg code folder rather than Icon/. Every other ItemType falls back to the item icon
	/// path. For example, ("sword", ItemType.Equip) gives "Icon/sword".
	/// </summary>
	public static string GetIconByItemType(string name_, ItemType type_)
	{
		switch (type_)
		{
			case ItemType.Equip: return GetEquipFullPath(name_);
			case ItemType.Hero: return GetHeroFullPath(name_);
			case ItemType.Talisman: return GetTalismanFullPath(name_);
			case ItemType.Other: return GetResIconItemFullPath(name_);
			default: return GetItemFullPath(name_);
		}
	}

	public static string GetResIconItemFullPath(string name_) { return Res_Icon_path + name_; }

	public static string GetItemFullPath(string name_) { return Item_Icon_path + name_; }

	public static string GetShopFullPath(string name_) { return Shop_Icon_path + name_; }

	public static string GetHeroFullPath(string name_) { return Hero_Icon_path + name_; }

	public static string GetHeroPortrait(string name_) { return Hero_Icon_path + name_; }

	public static string GetTreasureFullPath(string name_) { return Icon_path + name_; }

	public static string GetCoatFullPath(string name_) { return Icon_path + name_; }

	public static string GetFullModelUrl(string name_) { return RolesModel_path + name_; }

	public static string GetEquipFullPath(string name_) { return Equip_Icon_path + name_; }

	public static string GetTalismanFullPath(string name_) { return Talisman_Icon_path + name_; }

	public static string GetHeroRaceFullPath(string name_) { return HeroRace_Icon_path + name_; }

	public static string GetHeroJopFullPath(string name_) { return HeroJob_Icon_path + name_; }

	public static string GetSkillFullPath(string name_) { return Skill_Icon_path + name_; }

	public static string GetRolesFullPath(string name_) { return RolesModel_path + name_; }

	public static string GetDefaultFullPath(string name_) { return Icon_path + name_; }

	public static string GetTrueColorPath(string name_) { return commonTrueColor_path + name_; }

	/// <summary>One star sprite per series, numbered by the series (White 0 ... Gold 6).</summary>
	public static string GetEquipStarFullPath(EquipStarSeries series_) { return HeroStarPath + "equipstar_" + (int)series_; }

	/// <summary>
	/// The colour's enum value becomes the file suffix, so a colour whose value is 3 gives
	/// "UI/Sprites/CommonImg_keep/code/herostar_3".
	/// </summary>
	public static string GetHeroStarFullPath(HeroStarColor color_) { return HeroStarPath + "herostar_" + (int)color_; }

	/// <summary>
	/// Both race-keyed getters append the number directly: raceId 2 gives
	/// "UI/Sprites/CommonImg_keep/job_2" here and "race_2" in the race getter.
	/// </summary>
	public static string GetJobIconUrlByRaceId(int raceId_) { return HeroJob_Icon_path + "job_" + raceId_; }

	public static string GetRaceIconUrlByRaceId(int raceId_) { return HeroRace_Icon_path + "race_" + raceId_; }
}
