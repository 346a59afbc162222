/*
 * Defines an exception type with no members of its own, whose constructors each forward their
 * arguments unchanged to the matching Exception constructor.
 */
using System;
using System.Runtime.Serialization;

namespace LuaInterface
{
	public class NavtiveLuaException : Exception
	{
		public NavtiveLuaException() : base()
		{

		}

		public NavtiveLuaException(string message) : base(message)
		{

		}

		public NavtiveLuaException(string message, Exception innerException) : base(message, innerException)
		{

		}

		/// <summary>
		/// Rebuilds an instance from serialized data, which the base class restores.
		/// </summary>
		protected NavtiveLuaException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
