// Stand-in for AzureMobile's AFile stream (plug-in not in the repository): a read-only stream over a file found through AFileWrapper's layers.
using System;
using System.IO;

public class AFileStream : Stream
{
    private Stream m_stream;

    /// <summary>
    /// A file that no layer holds opens as an empty stream.
    /// </summary>
    public AFileStream(string path)
    {
        string full = AFileWrapper.FindFile(path);
        m_stream = full != null ? File.OpenRead(full) : Stream.Null;
    }

    public override bool CanRead { get { return true; } }
    public override bool CanSeek { get { return true; } }
    public override bool CanWrite { get { return false; } }
    public override long Length { get { return m_stream.Length; } }
    public override long Position { get { return m_stream.Position; } set { m_stream.Position = value; } }

    public override int Read(byte[] buffer, int offset, int count)
    {
        return m_stream.Read(buffer, offset, count);
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        return m_stream.Seek(offset, origin);
    }

    public override void Flush()
    {
    }

    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        throw new NotSupportedException();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && m_stream != null)
        {
            m_stream.Dispose();
            m_stream = null;
        }
        base.Dispose(disposing);
    }
}
