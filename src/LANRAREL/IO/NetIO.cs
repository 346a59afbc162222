using System.Net.Sockets;

namespace LANRAREL.IO
{
	/// <summary>
	/// A polled socket bound to one session.
	/// </summary>
	public abstract class NetIO : PollIO
	{
		protected internal NetSession session;

		internal NetIO (Socket sc, NetSession s)
			: base (sc)
		{
			session = s;
		}

		internal override void PollErr ()
		{
			session.closing = true;
		}

		internal override bool Close ()
		{
			session.OnClose ();
			return true;
		}
	}
}
