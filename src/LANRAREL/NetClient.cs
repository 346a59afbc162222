/*
 * Base client manager that keeps the most recently added session and one callback. The session is
 * set on add and cleared on delete, and Attach and Detach replace or clear the callback.
 */
using UnityEngine;

namespace LANRAREL
{
	public class NetClient : IO.Manager
	{
		public delegate int callback_t (object data, IO.Session session, int protocolid);
		
		protected callback_t m_callback;
		protected IO.Session session;

		public NetClient ()
		{
		}

		public void Attach (callback_t funptr)
		{
			m_callback = funptr;
		}

		public void Detach ()
		{
			m_callback = null;
		}


		protected internal override void OnAddSession (IO.Session session)
		{
			this.session = session;
		}

		protected internal override void OnDelSession (IO.Session session)
		{
			this.session = null;
		}

		public override string Identification ()
		{
			return "NetClient";
		}
	}
}
