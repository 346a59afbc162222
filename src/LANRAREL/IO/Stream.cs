/*
 * An OctetsStream bound to a session that also holds the frame-header check state, which
 * Protocol.Decode sets and resets between frames.
 */
using LANRAREL.Common;

namespace LANRAREL.IO
{
	public sealed class Stream : OctetsStream
	{
		internal Session session;

		internal int checked_size = 0;

		internal bool check_policy = true;

		internal Stream (Session s)
		{
			session = s;
		}

		internal Stream (Session s, int size):
			base (size) 
		{
			session = s;
		}
	}
}
