namespace Water.Battle
{
	/// <summary>
	/// The keys of a battle event's arguments. CheckEventCondition writes SkillId, Host and Target as
	/// the bare numbers 1, 3 and 4.
	/// </summary>
	public enum EBattleEventArgKey
	{
		SkillId = 1,
		IsBuff = 2,
		Host = 3,
		Target = 4,
		IsCrit = 5,
		IsCure = 6,
		GenerateMonsterWave = 7,
	}
}
