/// <summary>
/// Skill classes numbered 0 to 7; TYPE_COUNT = 8 equals the number of members before it.
/// </summary>
public enum e_SkillClass
{
	TYPE_ATTACK = 0,
	TYPE_BLESS = 1,
	TYPE_CURSE = 2,
	TYPE_PASSIVE = 3,
	TYPE_ASSIST = 4,
	TYPE_BLESS_FRIEND = 5,
	TYPE_CATCH = 6,
	TYPE_XP = 7,
	TYPE_COUNT = 8,
}
