/*
 * Publishes the Water.EPropertyType enum to Lua as the library "Water.EPropertyType": one named
 * getter per member, from Atk through None, plus IntToEnum. Each getter ignores its arguments,
 * pushes its single enum value onto L and returns 1, the count of results. Lua code reads
 * Water.EPropertyType.Atk and receives the enum value, while IntToEnum converts a number in the
 * other direction. Register must have run on the state before any of these names resolve.
 */
using System;
using LuaInterface;

public class Water_EPropertyTypeWrap
{
	public static void Register(IntPtr L)
	{
		// The enums field is declared below this method, but as a static initialiser it is filled
		// before Register first reads it.
		LuaScriptMgr.RegisterLib(L, "Water.EPropertyType", typeof(Water.EPropertyType), enums);
	}

	/// <summary>
	/// Each entry pairs the key Lua code spells with the getter that serves it; key, getter and
	/// enum member are matched only by hand, entry by entry, so adding a member to the enum needs
	/// both a getter and an entry here before Lua can see it.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Atk", GetAtk),
		new LuaMethod("AtkD", GetAtkD),
		new LuaMethod("AtkP", GetAtkP),
		new LuaMethod("Hp", GetHp),
		new LuaMethod("HpMax", GetHpMax),
		new LuaMethod("HpMaxD", GetHpMaxD),
		new LuaMethod("HpMaxP", GetHpMaxP),
		new LuaMethod("Sp", GetSp),
		new LuaMethod("SpMax", GetSpMax),
		new LuaMethod("PDef", GetPDef),
		new LuaMethod("PDefD", GetPDefD),
		new LuaMethod("PDefP", GetPDefP),
		new LuaMethod("MDef", GetMDef),
		new LuaMethod("MDefD", GetMDefD),
		new LuaMethod("MDefP", GetMDefP),
		new LuaMethod("Hit", GetHit),
		new LuaMethod("HitD", GetHitD),
		new LuaMethod("Miss", GetMiss),
		new LuaMethod("MissD", GetMissD),
		new LuaMethod("Cri", GetCri),
		new LuaMethod("CriD", GetCriD),
		new LuaMethod("AntiCri", GetAntiCri),
		new LuaMethod("AntiCriD", GetAntiCriD),
		new LuaMethod("CriDmg", GetCriDmg),
		new LuaMethod("CriDmgD", GetCriDmgD),
		new LuaMethod("Mspeed", GetMspeed),
		new LuaMethod("Aspeed", GetAspeed),
		new LuaMethod("AspeedD", GetAspeedD),
		new LuaMethod("AspeedP", GetAspeedP),
		new LuaMethod("Dmg", GetDmg),
		new LuaMethod("DmgD", GetDmgD),
		new LuaMethod("DmgP", GetDmgP),
		new LuaMethod("Pdmg", GetPdmg),
		new LuaMethod("PdmgD", GetPdmgD),
		new LuaMethod("PdmgP", GetPdmgP),
		new LuaMethod("Mdmg", GetMdmg),
		new LuaMethod("MdmgD", GetMdmgD),
		new LuaMethod("MdmgP", GetMdmgP),
		new LuaMethod("Ndmg", GetNdmg),
		new LuaMethod("NdmgD", GetNdmgD),
		new LuaMethod("NdmgP", GetNdmgP),
		new LuaMethod("Sdmg", GetSdmg),
		new LuaMethod("SdmgD", GetSdmgD),
		new LuaMethod("SdmgP", GetSdmgP),
		new LuaMethod("Tdmg", GetTdmg),
		new LuaMethod("TdmgD", GetTdmgD),
		new LuaMethod("TdmgP", GetTdmgP),
		new LuaMethod("Edmg", GetEdmg),
		new LuaMethod("EdmgD", GetEdmgD),
		new LuaMethod("EdmgP", GetEdmgP),
		new LuaMethod("Guard", GetGuard),
		new LuaMethod("GuardD", GetGuardD),
		new LuaMethod("AntiDmg", GetAntiDmg),
		new LuaMethod("AntiDmgD", GetAntiDmgD),
		new LuaMethod("AntiDmgP", GetAntiDmgP),
		new LuaMethod("AntiPdmg", GetAntiPdmg),
		new LuaMethod("AntiPdmgD", GetAntiPdmgD),
		new LuaMethod("AntiPdmgP", GetAntiPdmgP),
		new LuaMethod("AntiMdmg", GetAntiMdmg),
		new LuaMethod("AntiMdmgD", GetAntiMdmgD),
		new LuaMethod("AntiMdmgP", GetAntiMdmgP),
		new LuaMethod("AntiNdmg", GetAntiNdmg),
		new LuaMethod("AntiNdmgD", GetAntiNdmgD),
		new LuaMethod("AntiNdmgP", GetAntiNdmgP),
		new LuaMethod("AntiSdmg", GetAntiSdmg),
		new LuaMethod("AntiSdmgD", GetAntiSdmgD),
		new LuaMethod("AntiSdmgP", GetAntiSdmgP),
		new LuaMethod("Heal", GetHeal),
		new LuaMethod("HealD", GetHealD),
		new LuaMethod("BeHeal", GetBeHeal),
		new LuaMethod("BeHealD", GetBeHealD),
		new LuaMethod("BenchHpD", GetBenchHpD),
		new LuaMethod("BenchHpP", GetBenchHpP),
		new LuaMethod("BenchSpD", GetBenchSpD),
		new LuaMethod("BenchSpP", GetBenchSpP),
		new LuaMethod("BuffHpP", GetBuffHpP),
		new LuaMethod("BuffAtkP", GetBuffAtkP),
		new LuaMethod("BuffDefP", GetBuffDefP),
		new LuaMethod("BuffPDefP", GetBuffPDefP),
		new LuaMethod("BuffMDefP", GetBuffMDefP),
		new LuaMethod("ModelScale", GetModelScale),
		new LuaMethod("HealP", GetHealP),
		new LuaMethod("BeHealP", GetBeHealP),
		new LuaMethod("BleedDmgP", GetBleedDmgP),
		new LuaMethod("PoisonDmgP", GetPoisonDmgP),
		new LuaMethod("FireDmgP", GetFireDmgP),
		new LuaMethod("SeriousInjureP", GetSeriousInjureP),
		new LuaMethod("BuffHpMaxD", GetBuffHpMaxD),
		new LuaMethod("BuffHpMaxP", GetBuffHpMaxP),
		new LuaMethod("BeCritSuccessCount", GetBeCritSuccessCount),
		new LuaMethod("MissSuccessCount", GetMissSuccessCount),
		new LuaMethod("IsDaze", GetIsDaze),
		new LuaMethod("EnablePull", GetEnablePull),
		new LuaMethod("AntiPush", GetAntiPush),
		new LuaMethod("EnableCD1Skill", GetEnableCD1Skill),
		new LuaMethod("EnableCD2Skill", GetEnableCD2Skill),
		new LuaMethod("EnableSPSkill", GetEnableSPSkill),
		new LuaMethod("IsUnderControl", GetIsUnderControl),
		new LuaMethod("EnableNormalSkill", GetEnableNormalSkill),
		new LuaMethod("EnablePASkill", GetEnablePASkill),
		new LuaMethod("CD1SkillCD", GetCD1SkillCD),
		new LuaMethod("CD2SkillCD", GetCD2SkillCD),
		new LuaMethod("SPSkillCD", GetSPSkillCD),
		new LuaMethod("None", GetNone),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// The attribute marks these static methods as native callbacks so the Lua side can call them
	/// on ahead-of-time compiled platforms; Lua reaches this one when it reads
	/// Water.EPropertyType.Atk, through the table entry rather than the method's name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtk(IntPtr L)
	{
		// Atk, AtkD and AtkP are three separate members, each pushed by its own getter in this
		// same one-value form.
		LuaScriptMgr.Push(L, Water.EPropertyType.Atk);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtkD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AtkD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtkP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AtkP);
		return 1;
	}

	/// <summary>
	/// Hp has no D or P partner, while HpMax, next, comes with HpMaxD and HpMaxP; Sp and SpMax
	/// after them have only the plain members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHp(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Hp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHpMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HpMax);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHpMaxD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HpMaxD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHpMaxP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HpMaxP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSp(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Sp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.SpMax);
		return 1;
	}

	/// <summary>
	/// PDef and MDef each come as a plain, D and P triple, in that order in both the table and the
	/// getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPDef(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PDef);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPDefD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PDefD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPDefP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PDefP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMDef(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MDef);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMDefD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MDefD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMDefP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MDefP);
		return 1;
	}

	/// <summary>
	/// Hit, Miss, Cri, AntiCri and CriDmg have only plain and D members, with no P getter for any
	/// of them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHit(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Hit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHitD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HitD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMiss(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Miss);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMissD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MissD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCri(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Cri);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCriD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.CriD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiCri(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiCri);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiCriD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiCriD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCriDmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.CriDmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCriDmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.CriDmgD);
		return 1;
	}

	/// <summary>
	/// Mspeed stands alone with no D or P partner, unlike Aspeed, which follows with AspeedD and
	/// AspeedP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMspeed(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Mspeed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAspeed(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Aspeed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAspeedD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AspeedD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAspeedP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AspeedP);
		return 1;
	}

	/// <summary>
	/// Dmg opens a run of damage triples, Dmg, Pdmg, Mdmg, Ndmg, Sdmg, Tdmg and Edmg, each with
	/// plain, D and P getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Dmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.DmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.DmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Pdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Mdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Ndmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.NdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.NdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Sdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.SdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.SdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Tdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.TdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.TdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Edmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EdmgP);
		return 1;
	}

	/// <summary>
	/// Guard has only a D partner, GuardD, and no P member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuard(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Guard);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGuardD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.GuardD);
		return 1;
	}

	/// <summary>
	/// AntiDmg opens a run of triples that covers AntiDmg, AntiPdmg, AntiMdmg, AntiNdmg and
	/// AntiSdmg; unlike the damage run it has no Tdmg or Edmg counterpart here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiDmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiDmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiDmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiDmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiDmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiDmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiPdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiPdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiPdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiPdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiPdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiPdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiMdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiMdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiMdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiMdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiMdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiMdmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiNdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiNdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiNdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiNdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiNdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiNdmgP);
		return 1;
	}

	/// <summary>
	/// AntiSdmg, AntiSdmgD and AntiSdmgP close the Anti run.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiSdmg(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiSdmg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiSdmgD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiSdmgD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiSdmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiSdmgP);
		return 1;
	}

	/// <summary>
	/// Heal and BeHeal come here with their D members; their P members, HealP and BeHealP, are
	/// registered further down, after ModelScale, so the table is not grouped strictly by name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.Heal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHealD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HealD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBeHeal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BeHeal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBeHealD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BeHealD);
		return 1;
	}

	/// <summary>
	/// The Bench members exist only in D and P forms, with no plain BenchHp or BenchSp getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBenchHpD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BenchHpD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBenchHpP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BenchHpP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBenchSpD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BenchSpD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBenchSpP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BenchSpP);
		return 1;
	}

	/// <summary>
	/// The Buff members here are P forms only; BuffHpMaxD and BuffHpMaxP are registered later,
	/// after SeriousInjureP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffHpP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffHpP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffAtkP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffAtkP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffDefP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffDefP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffPDefP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffPDefP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffMDefP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffMDefP);
		return 1;
	}

	/// <summary>
	/// ModelScale has a single getter and sits between the Buff P members and HealP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetModelScale(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.ModelScale);
		return 1;
	}

	/// <summary>
	/// HealP and BeHealP complete the Heal and BeHeal sets begun earlier with their plain and D
	/// members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHealP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.HealP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBeHealP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BeHealP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBleedDmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BleedDmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoisonDmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.PoisonDmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFireDmgP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.FireDmgP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSeriousInjureP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.SeriousInjureP);
		return 1;
	}

	/// <summary>
	/// BuffHpMaxD and BuffHpMaxP are the only Buff members with a D form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffHpMaxD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffHpMaxD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffHpMaxP(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BuffHpMaxP);
		return 1;
	}

	/// <summary>
	/// BeCritSuccessCount and MissSuccessCount are pushed like every other member; the enum carries
	/// no type for the value stored under it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBeCritSuccessCount(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.BeCritSuccessCount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMissSuccessCount(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.MissSuccessCount);
		return 1;
	}

	/// <summary>
	/// From IsDaze through EnablePASkill the members are pushed the same way as the numeric stats
	/// above; nothing here marks them as a different kind of property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsDaze(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.IsDaze);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnablePull(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnablePull);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAntiPush(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.AntiPush);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableCD1Skill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnableCD1Skill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableCD2Skill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnableCD2Skill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableSPSkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnableSPSkill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsUnderControl(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.IsUnderControl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnableNormalSkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnableNormalSkill);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnablePASkill(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.EnablePASkill);
		return 1;
	}

	/// <summary>
	/// CD1SkillCD, CD2SkillCD and SPSkillCD are the last named members before None.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCD1SkillCD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.CD1SkillCD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCD2SkillCD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.CD2SkillCD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSPSkillCD(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.SPSkillCD);
		return 1;
	}

	/// <summary>
	/// None is the last value in the table; its number is not given here, so Lua code should
	/// compare against this pushed value rather than a numeric literal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNone(IntPtr L)
	{
		LuaScriptMgr.Push(L, Water.EPropertyType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for an argument it cannot convert, and the cast truncates toward
		// zero, so 5.8 becomes 5 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, so a number that names no member still yields an EPropertyType
		// holding that number instead of an error.
		Water.EPropertyType o = (Water.EPropertyType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
