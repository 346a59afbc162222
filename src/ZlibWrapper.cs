using System.IO;
using System.IO.Compression;

/// <summary>
/// zlib (RFC 1950) decompression for the directory info blobs.
/// </summary>
public static class ZlibWrapper
{
    /// <summary>
    /// Returns the decompressed bytes; originalLength is the size the sender reports.
    /// </summary>
    public static byte[] uncompress(byte[] data, int originalLength)
    {
        MemoryStream output = new MemoryStream(originalLength > 0 ? originalLength : 0);
        using (ZLibStream zs = new ZLibStream(new MemoryStream(data), CompressionMode.Decompress))
        {
            zs.CopyTo(output);
        }
        return output.ToArray();
    }
}
