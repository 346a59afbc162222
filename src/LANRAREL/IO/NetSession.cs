using System;
using System.Net;
using LANRAREL.Common;
using LANRAREL.Common.Security;

namespace LANRAREL.IO
{
	/// <summary>
	/// The buffers of one connection: ibuffer gets the bytes read from the socket, isecbuf holds
	/// them after the input security, obuffer holds the bytes waiting to be written.
	/// </summary>
	public abstract class NetSession : ICloneable
	{
		private const int DEFAULT_ISIZE = 16384;

		/// <summary>
		/// Larger than the largest frame (65536 bytes of body plus its header), so a single
		/// protocol always fits.
		/// </summary>
		private const int DEFAULT_OSIZE = 131072;

		internal Octets ibuffer;

		internal Octets obuffer;

		internal Octets isecbuf;

		internal Security isec;

		internal Security osec;

		internal NetIO assoc_io;

		internal volatile bool closing;

		internal readonly object ilock = new object ();

		protected NetSession ()
			: this (DEFAULT_ISIZE, DEFAULT_OSIZE, DEFAULT_ISIZE, Security.Create (null), Security.Create (null))
		{
		}

		protected NetSession (int isize, int osize, int ssize, Security ise, Security ose)
		{
			ibuffer = new Octets (isize);
			obuffer = new Octets (osize);
			isecbuf = new Octets (ssize);
			isec = ise;
			osec = ose;
		}

		internal void InitSession ()
		{
			closing = false;
			ibuffer.clear ();
			obuffer.clear ();
			isecbuf.clear ();
		}

		public void Close ()
		{
			closing = true;
		}

		/// <summary>
		/// Runs the input security over the received bytes and hands them on in isecbuf.
		/// </summary>
		internal Octets Input ()
		{
			isecbuf.insert (isecbuf.size (), isec.Update (ibuffer));
			ibuffer.clear ();
			return isecbuf;
		}

		/// <summary>
		/// Appends data to obuffer through the output security; false when it does not fit.
		/// </summary>
		internal bool Output (Octets data)
		{
			if (obuffer.size () + data.size () > obuffer.capacity ()) {
				return false;
			}
			obuffer.insert (obuffer.size (), osec.Update (data));
			return true;
		}

		internal abstract void OnOpen ();

		internal abstract void OnClose ();

		internal abstract void OnRecv ();

		internal abstract void OnSend ();

		internal abstract bool NoMoreData ();

		public abstract void OnAbort ();

		public abstract object Clone ();

		public abstract string Identification ();

		public abstract IPEndPoint OnCheckAddress (IPEndPoint sa);
	}
}
