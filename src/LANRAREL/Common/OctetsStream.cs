namespace LANRAREL.Common
{
	/// <summary>
	/// Octets with a read position. Fixed-size numbers are big-endian; compact_uint32 writes
	/// 7 bits per byte, low group first, the high bit telling that another byte follows.
	/// Every read that runs past the end throws MarshalException and moves nothing.
	/// </summary>
	public class OctetsStream : Octets
	{
		private int pos = 0;

		private int tranpos = 0;

		public OctetsStream ()
		{
		}

		public OctetsStream (int size)
			: base (size)
		{
		}

		public OctetsStream (Octets o)
			: base (o)
		{
		}

		public override object Clone ()
		{
			OctetsStream os = new OctetsStream (this);
			os.pos = pos;
			os.tranpos = tranpos;
			return os;
		}

		public bool eos ()
		{
			return pos == m_count;
		}

		/// <summary>
		/// Begin marks the read position; Rollback returns to it; Commit drops the bytes read.
		/// </summary>
		public OctetsStream Begin ()
		{
			tranpos = pos;
			return this;
		}

		public OctetsStream Rollback ()
		{
			pos = tranpos;
			return this;
		}

		public OctetsStream Commit ()
		{
			erase (0, pos);
			pos = 0;
			tranpos = 0;
			return this;
		}

		public OctetsStream push_bytes (byte[] data, int len)
		{
			insert (m_count, data, 0, len);
			return this;
		}

		public OctetsStream marshal (byte x)
		{
			reserve (m_count + 1);
			m_buffer [m_count++] = x;
			return this;
		}

		public OctetsStream marshal (sbyte x)
		{
			return marshal ((byte)x);
		}

		public OctetsStream marshal (uint x)
		{
			reserve (m_count + 4);
			m_buffer [m_count++] = (byte)(x >> 24);
			m_buffer [m_count++] = (byte)(x >> 16);
			m_buffer [m_count++] = (byte)(x >> 8);
			m_buffer [m_count++] = (byte)x;
			return this;
		}

		public OctetsStream marshal (int x)
		{
			return marshal ((uint)x);
		}

		public OctetsStream marshal (long x)
		{
			marshal ((uint)((ulong)x >> 32));
			return marshal ((uint)x);
		}

		/// <summary>
		/// Length-prefixed bytes.
		/// </summary>
		public OctetsStream marshal (Octets o)
		{
			compact_uint32 ((uint)o.size ());
			insert (m_count, o.buffer (), 0, o.size ());
			return this;
		}

		public OctetsStream marshal (Marshal m)
		{
			return m.marshal (this);
		}

		public OctetsStream compact_uint32 (uint x)
		{
			while (x >= 0x80) {
				marshal ((byte)(x | 0x80));
				x >>= 7;
			}
			return marshal ((byte)x);
		}

		private void need (int n)
		{
			if (n < 0 || pos + n > m_count) {
				throw new MarshalException ();
			}
		}

		public byte unmarshal_byte ()
		{
			need (1);
			return m_buffer [pos++];
		}

		public sbyte unmarshal_sbyte ()
		{
			return (sbyte)unmarshal_byte ();
		}

		public uint unmarshal_uint ()
		{
			need (4);
			uint x = ((uint)m_buffer [pos] << 24) | ((uint)m_buffer [pos + 1] << 16)
				| ((uint)m_buffer [pos + 2] << 8) | m_buffer [pos + 3];
			pos += 4;
			return x;
		}

		public int unmarshal_int ()
		{
			return (int)unmarshal_uint ();
		}

		public long unmarshal_long ()
		{
			need (8);
			ulong hi = unmarshal_uint ();
			return (long)((hi << 32) | unmarshal_uint ());
		}

		public uint uncompact_uint32 ()
		{
			int start = pos;
			uint x = 0;
			for (int shift = 0; shift < 35; shift += 7) {
				if (pos >= m_count) {
					pos = start;
					throw new MarshalException ();
				}
				byte b = m_buffer [pos++];
				x |= (uint)(b & 0x7F) << shift;
				if ((b & 0x80) == 0) {
					return x;
				}
			}
			pos = start;
			throw new MarshalException ();
		}

		/// <summary>
		/// Reads length-prefixed bytes into dst, replacing what it held.
		/// </summary>
		public OctetsStream unmarshal (Octets dst)
		{
			int start = pos;
			int len = (int)uncompact_uint32 ();
			if (len < 0 || pos + len > m_count) {
				pos = start;
				throw new MarshalException ();
			}
			dst.clear ();
			dst.insert (0, m_buffer, pos, len);
			pos += len;
			return this;
		}

		public Octets unmarshal_Octets ()
		{
			Octets o = new Octets ();
			unmarshal (o);
			return o;
		}

		public OctetsStream unmarshal_OctetsStream ()
		{
			OctetsStream os = new OctetsStream ();
			unmarshal (os);
			return os;
		}
	}
}
