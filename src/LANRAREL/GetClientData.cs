/*
 * Protocol carrying a role id and a local sid. marshal and unmarshal must keep the same order:
 * long roleid, then uint localsid.
 */
using System;
using LANRAREL.Common;
using LANRAREL.IO;

namespace LANRAREL
{
	public class GetClientData : LANRAREL.IO.Protocol
	{
		public const int PROTOCOL_TYPE = 162;
		public long roleid;
		public uint localsid;

		public GetClientData()
			: base(GetClientData.PROTOCOL_TYPE, 32, 1)
		{
			roleid = 0;
			localsid = 0;
		}

		//clonable
		public override System.Object Clone()
		{
			// Copies only the two payload fields; the constructor sets the protocol header values.
			GetClientData ack = new GetClientData();
			ack.roleid = this.roleid;
			ack.localsid = this.localsid;
			return ack;
		}

		//marshalable
		public override LANRAREL.Common.OctetsStream marshal(LANRAREL.Common.OctetsStream os)
		{
			os.marshal(roleid);
			os.marshal(localsid);

			return os;
		}

		public override LANRAREL.Common.OctetsStream unmarshal(LANRAREL.Common.OctetsStream os)
		{
			this.roleid = os.unmarshal_long();
			this.localsid = os.unmarshal_uint();

			return os;
		}
	}
}
