/*
 * Value struct holding a double time value and two ushort fields, each limited to 0 through 65535.
 */
namespace LANRAREL.IO
{
	public struct SyncInfo
	{
		public double RecvTime;
		public ushort Times;
		public ushort UserData;
	}
}
