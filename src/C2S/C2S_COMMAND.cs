/*
 * Command codes with explicit, non-contiguous values: 1, 0x16 = 22 and 0x74 = 116.
 */
namespace C2S
{
	public enum C2S_COMMAND
	{
		PLAYER_MOVE = 1,
		TASK_NOTIFY = 0x16,
		PLAYER_SKILL_MOVE = 0x74,
	}
}
