/*
 * Three enums for tween playback; each Reverse member is -1, so Toggle and DoNotDisable take 0,
 * the default value.
 */
namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle,
		Forward,
	}

	public enum EnableCondition
	{
		DoNothing,

		EnableThenPlay,

		IgnoreDisabledState,
	}

	public enum DisableCondition
	{
		DisableAfterReverse = -1,

		DoNotDisable,

		DisableAfterForward,
	}
}
