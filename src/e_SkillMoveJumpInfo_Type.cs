/// <summary>
/// Three kinds, Any, Move and Jump, with Any as the default value 0.
/// </summary>
public enum e_SkillMoveJumpInfo_Type
{
	Any,
	Move,
	Jump,
}
