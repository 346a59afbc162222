/// <summary>
/// Skill kinds with explicit values 1, 3 and 4; no member is 0, so the default value has no name.
/// </summary>
public enum e_Skill_Type
{
	Client = 1,
	Server = 3,
	Mix = 4,
}
