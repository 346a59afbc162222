/*
 * Moves bytes between a socket and its session's input and output buffers for the PollIO loop.
 * UpdateEvent flushes queued output, asks for POLLOUT while output remains, asks for POLLIN while
 * input has room, and reports POLLCLOSE once the session is closing. PollIn and PollOut set
 * closing on any failure, and the next UpdateEvent acts on it.
 */
using System;
using System.Net.Sockets;
using LANRAREL.Common.Security;
using UnityEngine;

namespace LANRAREL.IO
{
	class StreamIO : NetIO
	{
		public StreamIO (Socket sc, NetSession s)
			: base (sc, s)
		{
			// associate
			s.assoc_io = this;
			// The io is linked to the session before OnOpen, so Session.Send can write straight to
			// this socket from then on.
			s.OnOpen ();
		}

		// receive data
		internal override void PollIn ()
		{
			try {
				// Reads at most the free space in ibuffer. For example, capacity 8192 with 8000
				// bytes held allows 192 bytes, and POLLIN is requested only while this is above
				// zero.
				int ReceiveBuffSize = session.ibuffer.capacity () - session.ibuffer.size ();
				byte[] RecData = new byte[ReceiveBuffSize];

        int res_len = channel.Receive (RecData, ReceiveBuffSize, 0);

				// A zero-byte receive means the peer closed the connection, and it falls through
				// to the closing path below.
				if (res_len > 0) {
					session.ibuffer.insert (session.ibuffer.size (), RecData, 0, res_len);
					lock (session.ilock) {
						session.OnRecv ();
					}
					return;
				} else {
					Debug.Log ("closed by remote host");
				}
			} catch (Exception e) {
				Console.WriteLine (e.StackTrace);
				Debug.LogError (e.Message);
			}
			session.obuffer.clear ();
			// Setting closing makes the next UpdateEvent close the socket and report POLLCLOSE.
			session.closing = true;
		}

		// send data
		internal override void PollOut ()
		{
			lock (session.ilock) {
				try {
					// OnSend first moves queued protocol streams into obuffer so that this send
					// includes them.
					session.OnSend ();
					int res_len = channel.Send (session.obuffer.buffer (), session.obuffer.size (), 0);
					// Only a positive count keeps the session open; a send of zero bytes also
					// marks it closing.
					if(res_len > 0) {
						session.obuffer.erase (0, res_len);
						return;
					}
				} catch (Exception e) {
					session.obuffer.clear ();
					Debug.LogWarning (e.StackTrace);
					Debug.LogWarning (e.Message);
				}
	   		}
	   		
			session.closing = true;
		}

		protected override EventType UpdateEvent ()
		{
			EventType et = new EventType ();

			lock (session.ilock) {
				if (!session.closing) {
					// Once closing, queued streams are no longer moved into obuffer.
					session.OnSend ();
			    }
		
				if (session.obuffer.size () > 0) {
					et.POLLOUT = true;
				}

				if (session.closing) {
					try {
						channel.Close(); 
					} catch (Exception e) {
                        e.ToString();
					}
					et.POLLCLOSE = true;
				}
				
				if(session.ibuffer.size() < session.ibuffer.capacity())
					et.POLLIN = true;
			}
			return et;
		}
	}
}
