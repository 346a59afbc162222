using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using LANRAREL.Common;
using LANRAREL.Common.Security;
using UnityEngine;

namespace LANRAREL.IO
{
	/// <summary>
	/// Session.
	/// </summary>
	public sealed class Session:NetSession
	{
		private static int session_id = 0;

		/// <summary>
		/// The manager.
		/// </summary>
		internal Manager manager;

		/// <summary>
		/// The need_wakeup.
		/// </summary>
		internal static bool need_wakeup = false;

		/// <summary>
		/// The ism.
		/// </summary>
		private Stream ism;

		/// <summary>
		/// The os.
		/// </summary>
		private LinkedList<OctetsStream> os;

		/// <summary>
		/// The time.
		/// </summary>
		private WatchDog timer;

		/// <summary>
		/// The last_active.
		/// </summary>
		private long timestamp;

		private int m_sessionID;

		/// <summary> Construct a server session
		/// Construct a session at upper protocol layer
		/// </summary>
		/// <param name="m">
		/// manager object
		/// </param>
		public Session (Manager m)
		{
			manager = m;
			timer = new WatchDog ();
			// IDs come from a static counter that is not synchronized and starts at 1.
			m_sessionID = ++session_id;
		}

		/// <summary> Construct a client session.
		/// </summary>
		/// <param name="isize">
		/// ibuffer capacity
		/// </param>
		/// <param name="osize">
		/// obuffer capacity
		/// </param>
		/// <param name="ssize">
		/// isecbuf capacity
		/// </param>
		/// <param name="ise">
		/// input security object
		/// </param>
		/// <param name="ose">
		/// output security object
		/// </param>
		private Session (int isize, int osize, int ssize,
		                 Security ise, Security ose):
    	base ( isize, osize, ssize, ise, ose )
		{
			m_sessionID = ++session_id;
		}
		
		/// <summary>
		/// This builds the connected copy that is used per socket: the buffers are sized like the
		/// template's, and it gets a fresh input stream, send queue and watchdog.
		/// </summary>
		public override object Clone ()
		{
			try
			{
				Session sess = new Session (ibuffer.capacity (), obuffer.capacity (),
				                            isecbuf.capacity (), isec, osec);
				sess.ism = new Stream (sess);
				sess.os = new LinkedList<OctetsStream>();
				sess.timer = new WatchDog ();
				sess.manager = manager;
				return sess;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			return null;
		}
		
		public override string Identification()
		{
			return manager.Identification();
		}

		public override IPEndPoint OnCheckAddress (IPEndPoint sa)
		{
			return manager.OnCheckAddress (sa);
		}

		#region Events callback

		internal override void OnOpen ()
		{
			timer.Reset ();
			manager.AddSession (this);
		}

		internal override void OnClose ()
		{
			manager.DelSession (this);
		}

		public override void OnAbort ()
		{
			manager.AbortSession (this);
		}

		#endregion

		public long getTimestamp ()
		{
			return timestamp;
		}

		/// <summary>
		/// Received bytes are appended to ism and the input buffer is cleared. Then every complete
		/// frame is dispatched; a partial frame stays in ism until the next receive.
		/// </summary>
		internal override void OnRecv ()
		{
			timestamp = WatchDog.GetTime ();
			timer.Reset ();
			Octets o = Input ();

			ism.insert (ism.size (), o);
			o.clear ();
			try {
				Protocol proc;
				//把所有协议遍历完
				while ((proc = Protocol.Decode (ism)) != null) {
					Task.Dispatch (manager, this, proc);
				}
			} catch (ProtocolException) {
				// A policy or body decode failure closes the whole session.
				Close ();
			}
		}

		internal override void OnSend ()
		{
			lock (ilock) {
				if (os.Count != 0) {
					// Queued packets are moved into obuffer in order until Output refuses one;
					// what remains stays queued for the next writable event.
					do {
						OctetsStream pdata = os.First.Value;
						if (!Output (pdata)) {
							break;
						}
						os.RemoveFirst ();
					} while (os.Count != 0);
					timer.Reset ();
				}
			}
		}

		internal override bool NoMoreData ()
		{
			return (obuffer.size () == 0)
			&& (os.Count == 0);
		}

    /// <summary> send a protocol through session.
    /// Encode the protocol into the session output stream.
    /// </summary>
    /// <param name="protocol">
    /// a protocol want to send
    /// </param>
    /// <returns> 
    /// </returns>
    internal bool Send (Protocol protocol)
		{
			// This is read outside the lock and is only written afterwards, never used for a
			// decision.
			bool empty = os.Count == 0;

			lock (ilock) {
	    		OctetsStream oos = new OctetsStream ();
	    		protocol.Encode (oos);
	    		if (protocol.SizePolicy (oos.size ())) {
	    			// The fast path runs only when nothing is pending, so ordering is kept: the
	    			// packet goes straight to the socket.
	    			if ((obuffer.size () == 0) && (os.Count == 0) && Output (oos)) {
	    				if ((assoc_io != null)
	    				    && (assoc_io.channel != null)
	    				    ) {
	    					try {
	      						int sendLen = assoc_io.channel.Send (obuffer.buffer (), obuffer.size (), SocketFlags.None);
	    						if (sendLen > 0) {
	    							// A partial send keeps the unsent tail in obuffer for PollOut.
	    							obuffer.erase (0, sendLen);
	    							return true;
	    						}
	    					} catch (SocketException e) {
		  					  // Socket error code 10054 (connection reset) aborts the session;
		  					  // other socket errors are ignored.
		  					  if(e.ErrorCode.Equals(10054)){
		 						Debug.LogWarning(e.StackTrace);
		  					  	Debug.LogWarning(e.Message);
			  					  OnAbort ();
		 					  }	
	    				    }catch(Exception e){
		    				    Debug.LogWarning(e.StackTrace);
		    					Debug.LogWarning(e.Message);
	    				    }
	    				}
	    			} else {
	    				// push into list if output failed
	    				os.AddLast (oos);
	    				if (empty) {
		    				empty = false;
	    				}
		        		need_wakeup = true;
	    			}
	    			// Returns true whether the packet was sent or queued; false only when
	    			// SizePolicy rejects it, which never happens because SizePolicy always returns
	    			// true.
	    			return true;
				}

				return false;
			}
		}

		internal bool StatePolicy (int type)
		{
			return true;
		}

		internal void ChangeState (string name)
		{
		}


		/// <summary> get remote hostname.
		/// </summary>
		/// <returns> 
		/// remote hostname.
		/// </returns>
		public string GetHostName ()
		{
			return manager.HostName;
		}

		/// <summary> get port number.
		/// </summary>
		/// <returns> 
		///	port number.
		/// </returns>
		public int GetPort ()
		{
			return manager.Port;
		}
		
		public int ID{
			get { return m_sessionID; }
		}
		
	}
}
