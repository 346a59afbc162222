using System.IO;

namespace ObveTec.Crypto
{
    /// <summary>
    /// MD5 digest (.NET's MD5 does the work). The same type is named FlowGroup.Crypto.MD5, which
    /// derives from this one and adds Create.
    /// </summary>
    public class MD5
    {
        public byte[] ComputeHash(byte[] buffer)
        {
            return System.Security.Cryptography.MD5.HashData(buffer);
        }

        public byte[] ComputeHash(Stream inputStream)
        {
            return System.Security.Cryptography.MD5.HashData(inputStream);
        }
    }
}

namespace FlowGroup.Crypto
{
    public class MD5 : ObveTec.Crypto.MD5
    {
        public static MD5 Create()
        {
            return new MD5();
        }
    }
}
