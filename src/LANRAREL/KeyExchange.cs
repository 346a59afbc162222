/*
 * A type-2 key-exchange message whose only content is a nonce byte string; marshal, unmarshal and
 * Clone all handle just that field.
 */
using LANRAREL.Common;
using LANRAREL.Common.Security;
using LANRAREL.IO;

namespace LANRAREL
{
	/// <summary> Key Exchange protocol.
	/// </summary>
	public class KeyExchange : Protocol
	{
		public const int PROTOCOL_TYPE = 2;
		public Octets nonce = new Octets ();

		/// <summary>
		/// Priority 101 matches Challenge; an incoming frame over 32 bytes fails the decode size
		/// check.
		/// </summary>
		public KeyExchange ()
			: base (PROTOCOL_TYPE, 32, 101)
		{
		}

		public override object Clone ()
		{
			KeyExchange tmp = new KeyExchange ();
			tmp.nonce  = (Octets)nonce.Clone ();
			return tmp;
		}


		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (nonce);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			nonce = os.unmarshal_Octets ();
			return os;
		}
	}
}
