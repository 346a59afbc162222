using System;

namespace LANRAREL.Common
{
	/// <summary>
	/// Thrown by OctetsStream when a read runs past the end of the data.
	/// </summary>
	public class MarshalException : Exception
	{
		public MarshalException ()
		{
		}
	}
}
