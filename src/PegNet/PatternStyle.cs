/*
 * Five pattern kinds numbered 0 to 4, with Normal as the default value.
 */
namespace PegNet
{
	internal enum PatternStyle
	{
		Normal,
		Rewind,
		MatchTimeMaster,
		MatchTime,
		Dynamic
	}
}
