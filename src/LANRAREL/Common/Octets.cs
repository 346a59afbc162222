using System;
using System.Text;

namespace LANRAREL.Common
{
	/// <summary>
	/// A growable byte buffer: buffer() is the backing array, size() the bytes in use.
	/// </summary>
	public class Octets : ICloneable
	{
		private const int DEFAULT_SIZE = 16;

		protected byte[] m_buffer;

		protected int m_count;

		public Octets ()
		{
			m_buffer = new byte[DEFAULT_SIZE];
		}

		/// <summary>
		/// Reserves size bytes; the Octets stays empty.
		/// </summary>
		public Octets (int size)
		{
			m_buffer = new byte[size > 0 ? size : DEFAULT_SIZE];
		}

		public Octets (byte[] bytes)
			: this (bytes, 0, bytes == null ? 0 : bytes.Length)
		{
		}

		public Octets (byte[] bytes, int off, int len)
		{
			m_buffer = new byte[len > 0 ? len : DEFAULT_SIZE];
			if (len > 0) {
				Buffer.BlockCopy (bytes, off, m_buffer, 0, len);
			}
			m_count = len;
		}

		/// <summary>
		/// The string is stored as UTF-8 (getStringUTF8 reads it back).
		/// </summary>
		public Octets (string str)
			: this (str == null ? null : Encoding.UTF8.GetBytes (str))
		{
		}

		public Octets (Octets o)
			: this (o.m_buffer, 0, o.m_count)
		{
		}

		public virtual object Clone ()
		{
			return new Octets (this);
		}

		public int size ()
		{
			return m_count;
		}

		public int capacity ()
		{
			return m_buffer.Length;
		}

		public byte[] buffer ()
		{
			return m_buffer;
		}

		/// <summary>
		/// A copy of the bytes in use.
		/// </summary>
		public byte[] array ()
		{
			byte[] ret = new byte[m_count];
			Buffer.BlockCopy (m_buffer, 0, ret, 0, m_count);
			return ret;
		}

		public byte[] getBytes ()
		{
			return array ();
		}

		public Octets clear ()
		{
			m_count = 0;
			return this;
		}

		public Octets reserve (int size)
		{
			if (size > m_buffer.Length) {
				int cap = m_buffer.Length > 0 ? m_buffer.Length : DEFAULT_SIZE;
				while (cap < size) {
					cap <<= 1;
				}
				byte[] tmp = new byte[cap];
				Buffer.BlockCopy (m_buffer, 0, tmp, 0, m_count);
				m_buffer = tmp;
			}
			return this;
		}

		/// <summary>
		/// Bytes added by growing are zero.
		/// </summary>
		public Octets resize (int size)
		{
			reserve (size);
			if (size > m_count) {
				Array.Clear (m_buffer, m_count, size - m_count);
			}
			m_count = size;
			return this;
		}

		public Octets insert (int pos, Octets o)
		{
			return insert (pos, o.m_buffer, 0, o.m_count);
		}

		public Octets insert (int pos, byte[] data, int off, int len)
		{
			reserve (m_count + len);
			Buffer.BlockCopy (m_buffer, pos, m_buffer, pos + len, m_count - pos);
			Buffer.BlockCopy (data, off, m_buffer, pos, len);
			m_count += len;
			return this;
		}

		/// <summary>
		/// Removes the bytes [from, to).
		/// </summary>
		public Octets erase (int from, int to)
		{
			Buffer.BlockCopy (m_buffer, to, m_buffer, from, m_count - to);
			m_count -= to - from;
			return this;
		}

		public Octets replace (byte[] data)
		{
			m_count = 0;
			return insert (0, data, 0, data.Length);
		}

		public byte getByte (int index)
		{
			if (index < 0 || index >= m_count) {
				throw new IndexOutOfRangeException ();
			}
			return m_buffer [index];
		}

		public void setByte (int index, byte value)
		{
			if (index < 0 || index >= m_count) {
				throw new IndexOutOfRangeException ();
			}
			m_buffer [index] = value;
		}

		/// <summary>
		/// "Unicode" is UTF-16 little-endian.
		/// </summary>
		public string getStringUnicode ()
		{
			return Encoding.Unicode.GetString (m_buffer, 0, m_count);
		}

		public void setStringUnicode (string str)
		{
			replace (Encoding.Unicode.GetBytes (str ?? string.Empty));
		}

		public string getStringUTF8 ()
		{
			return Encoding.UTF8.GetString (m_buffer, 0, m_count);
		}

		public string getStringUnicodeFromPage936 ()
		{
			Encoding.RegisterProvider (CodePagesEncodingProvider.Instance);
			return Encoding.GetEncoding (936).GetString (m_buffer, 0, m_count);
		}
	}
}
