using System;
using System.Collections.Generic;
using LANRAREL.Common;
using UnityEngine;

namespace LANRAREL.IO
{
	public sealed class State
	{
		private static Dictionary<string, State> map = new Dictionary<string, State> ();

		private long timeout;

		private HashSet<int> set = new HashSet<int> ();

		/// <summary> State Constructor.
		/// </summary>
		/// <param name="t">
		/// timeout.
		/// </param>
		public State( long t)
		{
			timeout = t;
        }

		/// <summary> Take a clone from this state.
		/// </summary>
		internal State (State _s)
		{
			try {
				set =new HashSet<int> (_s.set);
			} catch (Exception e) {
				Console.WriteLine(e.StackTrace);
				Console.WriteLine(e.Message);
				System.Environment.Exit(0);
			}
			timeout = _s.timeout;
		}

		#region Static operations
		/// <summary>
		/// map starts out non-null and is never set to null in this file, so this assignment only
		/// runs if that changes.
		/// </summary>
		public static void Import (Dictionary<string,State> m)
		{
			if (map == null) {
				map = m;
			}
		}
		#endregion

		public void AddProtocolType (int type)
		{
			set.Add (type);
		}

		/// <summary> Check this state.
		/// </summary>
		internal bool TypePolicy (int type)
		{
			return set.Contains (type);
		}

		/// <summary> Check time in this state
		/// return true  if elapsed smaller than timeout.
		/// = false if timeout reached.
		/// </summary>
		internal bool TimePolicy (long t)
		{
			// A negative timeout means the state never expires.
			return timeout < 0 || t < timeout;
		}

		/// <summary> Get the state by name.
		/// </summary>
		/// <param name="name">
		/// name of the state.
		/// </param>
		/// <returns>
		/// a state object.
		/// </returns>
		public static State Get (string name)
		{
			State st = null;
			// Lookups are upper-cased, so keys in the map must be stored in upper case.
			if (map.TryGetValue (name.ToUpper (), out st)) {
				return st;
			}
			return null;
		}
	}
}
