/// <summary>
/// Attack type of a skill perform, read as an integer from the skill data (AttackType) and
/// handed to Lua as an integer; no value is named in the code.
/// </summary>
public enum EXP_ATTACK_TYPE
{
}
