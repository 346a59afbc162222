/*
 * A type-56 message carrying a byte payload and a uint local session id, with a 65536-byte input
 * limit. marshal writes the data before the id and unmarshal reads them in that same order. Clone
 * deep-copies the payload.
 */
using LANRAREL.Common;
using LANRAREL.IO;

namespace LANRAREL
{
	public class MarshalData : Protocol
	{
		public const int PROTOCOL_TYPE = 56;
		public Octets data;
		public uint localsid;

		public MarshalData () :
			base (PROTOCOL_TYPE, 65536, 1)
		{
			data = new Octets();
			localsid = 0;
		}

	  	public override object Clone ()
	  	{
			 MarshalData tmp = new MarshalData ();
			 tmp.data       = (Octets)data.Clone ();
			 tmp.localsid   = localsid;
			 return tmp;
	  	}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (data);
			os.marshal (localsid);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			data = os.unmarshal_Octets ();
			localsid = os.unmarshal_uint();
			return os;
		}
	}
}
