/*
 * Runs a single static poll loop over nonblocking sockets. register places an io in a staging map.
 * Each Poll moves staged entries into iomap, asks every io through its virtual UpdateEvent which
 * events it wants, closes those that report POLLCLOSE, and waits in Socket.Select. It then calls
 * PollIn, PollOut or PollErr on each io whose socket is ready. Init queues the nested Task on the
 * thread pool, and that Task queues itself again after every poll, which turns it into a loop.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using LANRAREL.Common;

namespace LANRAREL.IO
{
	/*! \brief PollIO object.
	 */
  public class PollIO
	{
		private static int poll_count = 0;

		private static int poll_sec = 0;

		private static int poll_count2 = 0;

		/// <summary>
		/// The three lists are filled by UpdateEvent before each Select and are cut down by Select
		/// to just the ready sockets. They are cleared after dispatch.
		/// </summary>
		private static List<Socket> rlist = new List<Socket>();

		private static List<Socket> wlist = new List<Socket>();

		private static List<Socket> elist = new List<Socket>();

		private static Dictionary<Socket, PollIO> iomap = new Dictionary<Socket, PollIO>();

		/// <summary>
		/// Staging map, guarded by ionew_locker, so register can run while a poll holds
		/// poll_locker; its entries reach iomap only at the start of the next Poll.
		/// </summary>
		private static Dictionary<Socket, PollIO> ionew = new Dictionary<Socket, PollIO>();

		private static readonly Runnable task = new Task();

		private static object ionew_locker = new object();

		private static object poll_locker = new object();

		/// <summary>
		/// Sockets that requested at least one event this round; TriggerEvent runs only for these.
		/// </summary>
		private static HashSet<Socket> channelset = new HashSet<Socket>();

    private static bool threadAdded = false;

    #region Event Type

    protected class EventType
		{
			public bool POLLIN { get; set; }

			public bool POLLOUT { get; set; }

			public bool POLLCLOSE { get; set; }

			public bool POLLERR { get; set; }

			public bool EVENT {
				get {
					return POLLIN || POLLOUT || POLLCLOSE || POLLERR;
				}
			}

			public EventType ()
			{
				POLLIN = false;
				POLLOUT = false;
				POLLCLOSE = false;
				POLLERR = false;
			}
		}
		#endregion

		public Socket channel;

		internal PollIO (Socket sc)
		{
			channel = sc;
			// Nonblocking mode keeps Receive and Send in the handlers from stalling the shared
			// poll thread.
			channel.Blocking = false;
        }

		protected virtual EventType UpdateEvent ()
		{
			return new EventType ();
		}

		virtual internal void PollIn ()
		{
		}

		virtual internal void PollOut ()
		{
		}

		virtual internal void PollErr ()
		{
		}

		virtual internal bool Close ()
		{
			return true;
		}

		#region Static methods

    public static PollIO register(PollIO io)
		{
			lock (ionew_locker) {
				// Keyed by socket, so registering the same socket twice before a poll keeps only
				// the later io.
				ionew [io.channel] = io;
			}
			return io;
		}

		/// <summary>Update event.
		/// </summary>
		static void UpdateEvent (PollIO io)
		{
			EventType et = io.UpdateEvent ();
			if (et.POLLCLOSE) {
				// If the io's Close returns false it stays in iomap and is polled again. Errors
				// from closing the socket are swallowed.
				if (io.Close ()) {
					try {
						io.channel.Close ();
					} catch (Exception e) {
						e.ToString();
					}
					// Poll loops over the io_set copy, not over iomap, so removing the entry here
					// does not break that loop.
					iomap.Remove (io.channel);
				}
			} else {
				if (et.POLLIN) {
					rlist.Add (io.channel);
				}
				if (et.POLLOUT) {
					wlist.Add (io.channel);
				}
				if (et.POLLERR) {
					elist.Add (io.channel);
				}
				if (et.EVENT) {
					channelset.Add (io.channel);
				}
			}
        }

		/// <summary>Socket is active. Trigger Event.
		/// </summary>
		/// <param name='channel'>
		/// Channel.
		/// </param>
		static void TriggerEvent (Socket channel)
		{
			PollIO io = iomap [channel];
			// After Select the lists hold only ready sockets. For example, a socket that asked for
			// POLLIN and POLLOUT but was left only in wlist gets just PollOut.
			if (rlist.Contains (channel)) {
				io.PollIn ();
			}
			if (wlist.Contains (channel)) {
				io.PollOut ();
			}
			if (elist.Contains (channel)) {
				io.PollErr ();
			}
        }

		public static void Init ()
		{
			// The flag makes repeat calls start no second poll task; CloseIO clears it so Init can
			// start one again.
			if (!threadAdded) {
				rlist.Clear ();
				wlist.Clear ();
				elist.Clear ();
				threadAdded = true;
				LANRAREL.Common.ThreadPool.AddThread ();
				LANRAREL.Common.ThreadPool.AddTask (GetTask ());
            }
        }

		public static void ShutDown ()
		{
      lock (poll_locker) {
				// Drops every active registration without closing the sockets. Staged entries in
				// ionew are not cleared and return on the next poll.
				iomap.Clear ();
      }
		}

		public static void CloseIO ()
		{
			if (threadAdded) {
				threadAdded = false;
				LANRAREL.Common.ThreadPool.ShutDown ();
            }
        }
      
		internal static void Poll (int timeout)
		{
			// A negative timeout becomes 1000 microseconds, because Socket.Select measures its
			// timeout in microseconds.
			if (timeout < 0) {
				timeout = 1000;
			}

			// Locks are taken in the order poll_locker, then ionew_locker, while register takes
			// only ionew_locker.
			lock (poll_locker) {
				lock (ionew_locker) {
					foreach (KeyValuePair<Socket, PollIO> pair in ionew) {
						iomap [pair.Key] = pair.Value;
                    }
					ionew.Clear ();
				}

			channelset.Clear ();

			// The copy skips null entries and lets UpdateEvent remove closed sockets from iomap
			// during the loop.
			HashSet<PollIO> io_set = new HashSet<PollIO> ();
			foreach (KeyValuePair<Socket, PollIO> pair in iomap) {
				if (pair.Value != null) {
          io_set.Add (pair.Value);
				}
			}

      foreach (PollIO io in io_set) {
				UpdateEvent (io);
			}
			// Socket.Select rejects three empty lists, so when no socket wants an event the thread
			// sleeps 20 ms instead.
			if (channelset.Count > 0) {
				Socket.Select (rlist, wlist, elist, timeout);
      
				foreach (Socket s in channelset) {
					TriggerEvent (s);
				}
				rlist.Clear ();
				wlist.Clear ();
				elist.Clear ();
			} else {
				Thread.Sleep (20);
			}
			}
		}

		public static Runnable GetTask ()
		{
			return task;
		}

		#endregion
		class Task : Runnable
		{
			internal Task ()
			{
			}

			public override void run ()
			{
				poll_count++;
				// 20000 microseconds lets each Select wait at most 20 ms.
				PollIO.Poll (20000);
				LANRAREL.Common.ThreadPool.AddTask (this);
			}
		}
	}
}
