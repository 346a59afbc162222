/*
 * Carries a whole undecoded payload as a stream for protocol types that have no class of their
 * own. unmarshal keeps the incoming stream itself, and marshal copies that stream's bytes out
 * unchanged.
 */
using System;
using LANRAREL.IO;
using LANRAREL.Common;

namespace LANRAREL
{
	public class CommonData : Protocol
	{
		private OctetsStream m_os;

		public CommonData (int iType) :  
			base(iType,65536,1)
		{

		}

		public CommonData (int iType,OctetsStream os) :
			base(iType,65536,1)
		{
			// marshal reads m_os, so it must be set first, by this constructor or by unmarshal.
			m_os = os;
		}

		public OctetsStream GetData()
		{
			return m_os;
		}

		public override object Clone ()
		{
			throw new Exception ("CommonData can't Clone");
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.push_bytes (m_os.buffer (), m_os.size ());
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			m_os = os;
			// Returns null instead of the stream, so callers cannot chain on the result.
			return null;
		}
	}
}
