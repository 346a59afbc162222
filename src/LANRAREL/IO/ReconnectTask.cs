/*
 * When run, opens one new client session for its manager through Protocol.Client; the priority
 * argument is not stored.
 */
using LANRAREL.Common;

namespace LANRAREL.IO
{
	public class ReconnectTask : Runnable
	{
		public Manager manager;

		public ReconnectTask (Manager m, int priority)
		{
			manager = m;
		}

		public override void run ()
		{
			Protocol.Client (manager);
		}
	}
}
