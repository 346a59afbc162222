using System;
using System.Collections.Generic;
using System.Threading;

namespace LANRAREL.Common
{
	/// <summary>
	/// Worker threads that run queued Runnables in order. ShutDown stops the workers and drops
	/// the queue (a task that queues itself again, like the PollIO task, is dropped too).
	/// </summary>
	public static class ThreadPool
	{
		private static readonly object locker = new object ();

		private static readonly LinkedList<Runnable> tasks = new LinkedList<Runnable> ();

		private static List<Thread> threads = new List<Thread> ();

		private static int generation = 0;

		public static void AddThread ()
		{
			lock (locker) {
				int gen = generation;
				Thread t = new Thread (() => Worker (gen));
				t.IsBackground = true;
				t.Name = "LANRAREL.ThreadPool";
				threads.Add (t);
				t.Start ();
			}
		}

		public static void AddTask (Runnable task)
		{
			lock (locker) {
				tasks.AddLast (task);
				Monitor.PulseAll (locker);
			}
		}

		public static void ShutDown ()
		{
			List<Thread> old;
			lock (locker) {
				generation++;
				old = threads;
				threads = new List<Thread> ();
				Monitor.PulseAll (locker);
			}
			foreach (Thread t in old) {
				if (t != Thread.CurrentThread) {
					t.Join ();
				}
			}
			lock (locker) {
				tasks.Clear ();
			}
		}

		private static void Worker (int gen)
		{
			while (true) {
				Runnable task;
				lock (locker) {
					while (gen == generation && tasks.Count == 0) {
						Monitor.Wait (locker);
					}
					if (gen != generation) {
						return;
					}
					task = tasks.First.Value;
					tasks.RemoveFirst ();
				}
				try {
					task.run ();
				} catch (Exception e) {
					Console.WriteLine (e);
				}
			}
		}
	}
}
