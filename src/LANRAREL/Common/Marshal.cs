/*
 * Serialization contract in which marshal and unmarshal each take an OctetsStream and return an
 * OctetsStream.
 */
namespace LANRAREL.Common
{
	public interface Marshal
	{
		OctetsStream marshal(OctetsStream os);
		OctetsStream unmarshal(OctetsStream os);
	}
}
