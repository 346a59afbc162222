/// <summary>
/// Nine move modes numbered 0 to 8; after MOVE_NONE, each target kind comes as a pair, with a REDIR
/// variant followed by a HOLDFACE variant.
/// </summary>
public enum e_SkillMove_Type
{
	MOVE_NONE,
	MOVE_TO_TARGET_REDIR,
	MOVE_TO_DIRECTION_REDIR,
	MOVE_TO_TARGET_HOLDFACE,
	MOVE_TO_DIRECTION_HOLDFACE,
	MOVE_TO_RC_SUBOBJ_REDIR,
	MOVE_TO_RC_SUBOBJ_HOLDFACE,
	MOVE_TO_CLIENTPOS_REDIR,
	MOVE_TO_CLIENTPOS_HOLDFACE,
}
