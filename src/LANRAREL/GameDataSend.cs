/*
 * Wraps one opaque byte payload as a type-34 message with a 65535-byte input limit. Clone, marshal
 * and unmarshal handle only data, so rawCommand stays on the local instance and is neither copied
 * nor sent.
 */
using LANRAREL.IO;
using LANRAREL.Common;



namespace LANRAREL
{
	public class GameDataSend : Protocol
	{
		public const int PROTOCOL_TYPE = 34;
		public Octets data;
		public Command rawCommand;
		public GameDataSend () :
			base (PROTOCOL_TYPE, 65535, 1)
		{
			data = new Octets ();
		}

		public override object Clone ()
		{
			GameDataSend tmp = new GameDataSend ();
			tmp.data       = (Octets)data.Clone ();
			return tmp;
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (data);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			data = os.unmarshal_Octets ();
			return os;
		}
	}
}
