using System.Net;
using LANRAREL.Common;
using LANRAREL.Common.Security;

namespace LANRAREL.IO
{
	/// <summary>
	/// Owns the sessions of one kind of connection: the address to use, the session events and
	/// the protocols received.
	/// </summary>
	public abstract class Manager
	{
		public string HostName { get; set; }

		public int Port { get; set; }

		protected internal virtual void OnAddSession (Session session)
		{
		}

		protected internal virtual void OnDelSession (Session session)
		{
		}

		protected internal virtual void OnAbortSession (Session session)
		{
		}

		public abstract string Identification ();

		public virtual void OnRecvProtocol (Session session, Protocol protocol)
		{
		}

		internal void AddSession (Session session)
		{
			OnAddSession (session);
		}

		internal void DelSession (Session session)
		{
			OnDelSession (session);
		}

		internal void AbortSession (Session session)
		{
			OnAbortSession (session);
		}

		/// <summary>
		/// Marks the session closing; the poll thread closes the socket. A null session is ignored.
		/// </summary>
		public void Close (Session session)
		{
			if (session != null) {
				session.Close ();
			}
		}

		public bool Send (Session session, Protocol protocol)
		{
			return session != null && session.Send (protocol);
		}

		public virtual bool InputPolicy (int type, int size)
		{
			return true;
		}

		public virtual IPEndPoint OnCheckAddress (IPEndPoint sa)
		{
			return sa;
		}

		public void SetISecurity (Session session, string name, Octets key)
		{
			if (session != null) {
				lock (session.ilock) {
					Security sec = Security.Create (name);
					sec.SetParameter (key);
					session.isec = sec;
				}
			}
		}
	}
}
