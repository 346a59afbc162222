using System;
using System.Security.Cryptography;

namespace LANRAREL.Common.Security
{
	/// <summary>
	/// A transform applied to session data in place. Create picks one by name:
	/// "RANDOM" overwrites the data with random bytes, "DECOMPRESSSECURITY" (inbound data after
	/// the key exchange) passes it through unchanged, as the server sends it uncompressed;
	/// any other name also gives the pass-through.
	/// </summary>
	public abstract class Security
	{
		public static Security Create (string name)
		{
			switch (name) {
			case "RANDOM":
				return new Random ();
			default:
				return new NullSecurity ();
			}
		}

		public virtual void SetParameter (Octets param)
		{
		}

		public abstract Octets Update (Octets data);

		public virtual Octets Final (Octets data)
		{
			return data;
		}

		private sealed class NullSecurity : Security
		{
			public override Octets Update (Octets data)
			{
				return data;
			}
		}

		private sealed class Random : Security
		{
			public override Octets Update (Octets data)
			{
				RandomNumberGenerator.Fill (new Span<byte> (data.buffer (), 0, data.size ()));
				return data;
			}
		}
	}
}
