// Stand-in for NGUI (not in the repository): ByteReader, reads text lines from a byte buffer.
using System.Text;

public class ByteReader
{
	byte[] mBuffer;
	int mOffset = 0;

	public ByteReader(byte[] bytes) { mBuffer = bytes; }

	public bool canRead { get { return mBuffer != null && mOffset < mBuffer.Length; } }

	// The next line without its end-of-line characters, or null at the end.
	public string ReadLine()
	{
		if (!canRead) return null;
		int start = mOffset;
		while (mOffset < mBuffer.Length && mBuffer[mOffset] != (byte)'\n') ++mOffset;
		int end = mOffset;
		if (mOffset < mBuffer.Length) ++mOffset;
		if (end > start && mBuffer[end - 1] == (byte)'\r') --end;
		return Encoding.UTF8.GetString(mBuffer, start, end - start);
	}
}
