using System;
using LANRAREL.Common;
using UnityEngine;

namespace LANRAREL.IO
{

	/// <summary>
	/// Task.
	/// </summary>
	public sealed class Task:Runnable
	{
		/// <summary>
		/// The manager.
		/// </summary>
		private Manager manager;

		/// <summary>
		/// The session.
		/// </summary>
		private Session session;

		/// <summary>
		/// The protocol.
		/// </summary>
		private Protocol protocol;

		/// <summary>
		/// The time_start.
		/// </summary>
  long time_start;

		/// <summary>
		/// Initializes a new instance of the <see cref="LANRAREL.IO.Task"/> class.
		/// </summary>
		/// <param name='_manager'>
		/// _manager.
		/// </param>
		/// <param name='_session'>
		/// _session.
		/// </param>
		/// <param name='_protocol'>
		/// _protocol.
		/// </param>
		private Task (
			Manager _manager, Session _session, Protocol _protocol)
		{
			manager = _manager;
			session = _session;
			protocol = _protocol;
			time_start = WatchDog.GetTime();
		}

		/// <summary>
		/// run this task.
		/// </summary>
		public override void run ()
		{
			try {
				// time_wait is the delay from creating the task to running it, measured in
				// WatchDog.GetTime units.
				protocol.time_wait = WatchDog.GetTime() - time_start;
				protocol.Process (manager, session);

				if (Session.need_wakeup) {
					Session.need_wakeup = false;
				}
			} catch (ProtocolException pe) {
				Console.WriteLine (pe.StackTrace);
				Console.WriteLine (pe.Message);
				manager.Close (session);
			}
		}

		/// <summary>
		/// Dispatch the specified manager, session and protocol.
		/// </summary>
		/// <param name='manager'>
		/// Manager.
		/// </param>
		/// <param name='session'>
		/// Session.
		/// </param>
		/// <param name='protocol'>
		/// Protocol.
		/// </param>
		internal static void Dispatch (Manager manager, Session session, Protocol protocol)
		{
			manager.OnRecvProtocol (session, protocol);
		}
	}
}
