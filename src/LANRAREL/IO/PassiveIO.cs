using System.Net;
using System.Net.Sockets;

namespace LANRAREL.IO
{
	/// <summary>
	/// A listening socket: each accepted connection gets a copy of the session.
	/// </summary>
	public sealed class PassiveIO : PollIO
	{
		private NetSession assoc_session;

		private PassiveIO (Socket sc, NetSession session)
			: base (sc)
		{
			assoc_session = session;
		}

		public static PassiveIO Open (NetSession session)
		{
			Session sess = (Session)session;
			IPEndPoint sa = session.OnCheckAddress (new IPEndPoint (IPAddress.Parse (sess.GetHostName ()), sess.GetPort ()));
			Socket channel = new Socket (sa.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
			channel.Bind (sa);
			channel.Listen (16);
			session.InitSession ();
			return (PassiveIO)PollIO.register (new PassiveIO (channel, session));
		}

		protected override EventType UpdateEvent ()
		{
			EventType et = new EventType ();
			et.POLLIN = true;
			return et;
		}

		internal override void PollIn ()
		{
			Socket sc = channel.Accept ();
			PollIO.register (new StreamIO (sc, (NetSession)assoc_session.Clone ()));
		}
	}
}
