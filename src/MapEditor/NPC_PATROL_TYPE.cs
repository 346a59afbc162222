/*
 * Four patrol modes numbered 0 to 3, with NoLoop as the default value.
 */
namespace MapEditor
{
	public enum NPC_PATROL_TYPE
	{
		NoLoop,
		BackAndForthLoop,
		OneDirectionLoop,
		BackAndForthOnce,
	}
}
