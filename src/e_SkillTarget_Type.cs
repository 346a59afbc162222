/// <summary>
/// Two target kinds; Object is 0, so it is the default value.
/// </summary>
public enum e_SkillTarget_Type
{
	Object,
	None,
}
