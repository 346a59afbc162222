/*
 * Command codes with a single member, PROTOCOL_COMMAND, whose value is -1.
 */
namespace S2C
{
	public enum S2C_COMMAND
	{
		PROTOCOL_COMMAND = -1,
	}
}
