/*
 * Numeric codes for window messages, protocol types and session events.
 */
using System.Net.Sockets;
using UnityEngine;

namespace LANRAREL
{
	public enum WM
	{
		/// <summary>
		/// WM_IOEVENT and WM_IOPROTOCOL sit 100 and 101 above WM_USER: 0x464 - 0x400 = 0x64 = 100.
		/// </summary>
		WM_USER = 0x400,
		WM_IOEVENT = 0x464,
		WM_IOPROTOCOL = 0x465,
	}

	public enum NetProtocolType
	{
		PROTOCOL_GAMEDATASEND = 0x22,
		PROTOCOL_MARSHALDATA = 0x38,
		PROTOCOL_KEEPALIVE = 0x5A,
		PROTOCOL_CHALLENGE = 0x01,
		PROTOCOL_KEYEXCHANGE = 0x02,	
	}
	
	public enum EVENT
	{
		EVENT_ADDSESSION = 0x1,
		EVENT_DELSESSION = 0x2,
		EVENT_ABORTSESSION = 0x3,
		EVENT_PINGRETURN = 0x4,
		EVENT_DISCONNECT = 0x5,
		EVENT_DECODEERR = 0x6,

		/// <summary>
		/// EVENT_DISCONNECT_ACTIVE is 0x64 = 100, outside the run 1 through 7 that the other events
		/// use.
		/// </summary>
		EVENT_DISCONNECT_ACTIVE = 0x64,

		// A protocol received on the session.
		EVENT_RECVPROTOCOL = 0x7,
	}
}
