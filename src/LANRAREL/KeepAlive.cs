/*
 * A type-90 keep-alive message carrying one signed byte code, with a 16-byte input limit and
 * priority 0. The static Lastsend and LastReceive values are shared by all instances and are never
 * marshalled or cloned.
 */
using LANRAREL.IO;
using LANRAREL.Common;
using UnityEngine;

namespace LANRAREL
{
	public class KeepAlive : Protocol
	{
		public const int PROTOCOL_TYPE = 90;
		public static float Lastsend = 0;
		public sbyte code;
		
		public static float LastReceive = 0;
		
		public KeepAlive () :
			base (PROTOCOL_TYPE, 16, 0)
		{
			
		}

		public override object Clone ()
		{
			KeepAlive tmp = new KeepAlive ();
			tmp.code       = code;
			return tmp;
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (code);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			code = os.unmarshal_sbyte ();
			return os;
		}
	}
}
