namespace Water.Battle
{
	/// <summary>
	/// The keys of a battle event filter's conditions, as numbers in the filter text.
	/// </summary>
	public enum EBattleConditionKey
	{
		SkillType = 1,
		SkillDamageType = 2,
		SkillRangeType = 3,
		IsCrit = 4,
		IsCure = 5,
		IsBuff = 6,
		Possibility = 7,
		SelfHpGt = 8,
		SelfHpLt = 9,
		TargetHpGt = 10,
		TargetHpLt = 11,
		TargetHasBuff = 12,
		HostHasBuff = 13,
		DistWithHost = 14,
		SkillID = 15,
	}
}
