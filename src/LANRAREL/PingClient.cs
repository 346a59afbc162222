/*
 * Measures round-trip time to a server with one shared client. OnAddSession records the tick count
 * per session ID when the connection opens. When a Challenge arrives, the elapsed milliseconds are
 * clamped to the range 5 to 9999 and passed to the attached callback, and then the session is
 * closed.
 */
using System;
using System.Collections.Generic;
using LANRAREL.Common;
using LANRAREL.IO;

namespace LANRAREL
{

	///// <summary>server status.
	///// </summary>
	class ServerStatus
	{
		public uint ping;
		public Attr attr = new Attr();

		public ServerStatus ()
		{
		}
	}

	internal class PingClient : NetClient
	{
		/// <summary>
		/// ConnectTo writes HostName and Port on this single instance, so every ping shares those
		/// fields.
		/// </summary>
		private static readonly PingClient instance = new PingClient ();

    private Dictionary <int, int> pingmap = new Dictionary<int, int>();

    private object locker = new object();

		public PingClient ()
		{
		}

		public static PingClient GetInstance ()
		{
			return instance;
		}

		protected internal override void OnAddSession (IO.Session session)
		{
			Console.WriteLine ("PingClient::OnAddSession");
			this.session = session;
			lock(locker)
			{
				// The start time is keyed by session ID, since each new Session takes the next
				// number.
				pingmap[session.ID] = Environment.TickCount;
			}
		}

		protected internal override void OnDelSession (IO.Session session)
		{
			if (this.session != null)
				Console.WriteLine ("PingClient::OnDelSession");
			this.session = null;
		}

		protected internal override void OnAbortSession (IO.Session session)
		{
			if (this.session != null)
				Console.WriteLine ("PingClient::OnAbortSession");
			this.session = null;
		}

		public override string Identification ()
		{
			return "GameClient";
		}
		
		public LANRAREL.IO.Session GetSession(){
			return session;
		}
		
		/// <summary>
		/// Establish a connection with a remote host.
		/// you can replace the underlying io with actual logic.
		/// </summary>
		public static IO.Session ConnectTo (string hostname, int port)
		{
			GetInstance ().HostName = hostname;
			GetInstance ().Port = port;
			return LANRAREL.IO.Protocol.Client (GetInstance ());
		}

		public override void OnRecvProtocol (IO.Session session, IO.Protocol protocol)
		{
			Console.WriteLine("PingClient:OnRecvProtocol. procotol type:"+protocol.getProtocolType());
			if (protocol.getProtocolType () == Challenge.PROTOCOL_TYPE) {
				Challenge st = protocol as Challenge;
				if (st != null) {
					ServerStatus ss = new ServerStatus ();
					lock (locker) {
            // Throws if no start time was recorded for this ID. A negative difference turns into a
            // large uint and is then clamped to 9999.
            ss.ping = (uint)(Environment.TickCount - pingmap[session.ID]);
          }
					// Example: 3 ms becomes 5, 120 ms stays 120, and 12000 ms becomes 9999.
					if (ss.ping <= 5) {
						ss.ping = 5;
					}
					ss.ping = (uint)(ss.ping > 9999 ? 9999 : ss.ping);

					// The callback must have been set with Attach first; 4 is passed as the
					// protocol id argument.
					m_callback (ss, session, 4);
					Close (session);
				}
			}
		}

        public IO.Session Ping(string host, int port)
        {
            return ConnectTo(host, port);
        }
    }
}
