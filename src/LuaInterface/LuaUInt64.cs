using System;

namespace LuaInterface
{
    /// <summary>
    /// 64-bit integers cross to Lua as 8-byte strings (little-endian): a Lua number holds
    /// integers exactly only up to 2^53.
    /// </summary>
    public static class LuaUInt64
    {
        public static byte[] UInt64ToBytes(ulong v)
        {
            byte[] b = BitConverter.GetBytes(v);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(b);
            return b;
        }

        public static ulong BytesToUInt64(byte[] b)
        {
            byte[] le = new byte[8];
            Array.Copy(b, le, Math.Min(8, b.Length));
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(le);
            return BitConverter.ToUInt64(le, 0);
        }
    }
}
