/*
 * Stands in for a protocol type that could not be created. It carries no payload and always
 * reports type 0. The one-argument constructor keeps the missing type in errorType, and Clone does
 * not copy errorType.
 */
using LANRAREL.IO;
using LANRAREL.Common;
using UnityEngine;

namespace LANRAREL
{
	public class ProtocolDefault : Protocol
	{
		public const int PROTOCOL_TYPE = 0;
		public int errorType;

		public ProtocolDefault () :
			base (PROTOCOL_TYPE, 16, 0)
		{

		}
		
		public ProtocolDefault (int type) :
			base (PROTOCOL_TYPE, 16, 0)
		{
			errorType = type;
		}

		public override object Clone ()
		{
			ProtocolDefault tmp = new ProtocolDefault ();
			return tmp;
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			return os;
		}
	}
}
