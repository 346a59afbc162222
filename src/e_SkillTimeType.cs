/// <summary>
/// Two timing kinds; Normal is 0 and so is the default value.
/// </summary>
public enum e_SkillTimeType
{
	Normal,
	Instant,
}
