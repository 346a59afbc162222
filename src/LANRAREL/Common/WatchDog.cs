using System.Diagnostics;

namespace LANRAREL.Common
{
	/// <summary>
	/// Measures milliseconds since the last Reset.
	/// </summary>
	public class WatchDog
	{
		private long start;

		public WatchDog ()
		{
			Reset ();
		}

		public void Reset ()
		{
			start = GetTime ();
		}

		/// <summary>
		/// Milliseconds from a monotonic clock.
		/// </summary>
		public static long GetTime ()
		{
			return Stopwatch.GetTimestamp () * 1000 / Stopwatch.Frequency;
		}
	}
}
