using System.Security.Cryptography;

namespace LANRAREL.Common.Security
{
	/// <summary>
	/// HMAC-MD5: SetParameter gives the key, Update adds data, Final puts the 16-byte digest
	/// into its argument and returns it.
	/// </summary>
	public class HMAC_MD5Hash : Security
	{
		private HMACMD5 hmac = new HMACMD5 (new byte[0]);

		public override void SetParameter (Octets param)
		{
			hmac = new HMACMD5 (param.array ());
		}

		public override Octets Update (Octets data)
		{
			hmac.TransformBlock (data.buffer (), 0, data.size (), null, 0);
			return data;
		}

		public override Octets Final (Octets digest)
		{
			hmac.TransformFinalBlock (new byte[0], 0, 0);
			return digest.replace (hmac.Hash);
		}
	}
}
