/*
 * Log severity levels from Debug = 0 to Error = 3, so two levels can be compared numerically.
 */
namespace HTMLEngine
{
	public enum HtLogLevel
	{
		Debug = 0,
		Info = 1,
		Warning = 2,
		Error = 3,
	}
}
