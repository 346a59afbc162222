using System;
using LANRAREL.Common;
using System.Collections.Generic;
using UnityEngine;

namespace LANRAREL.IO
{
	public class ProtocolException : Exception
	{
		public ProtocolException ()
		{
		}

	}


	public abstract class Protocol : ICloneable, Marshal
	{
		public long time_wait = 0;

		/// <summary>Sync information.
		/// This field is the unique id for synchronous protocols
		/// which awaiting response from peer. Genereally, a responding
		/// protocol should be associated by a modified SyncInfo field.
		/// Every time a protocol arrived, Manager check whether it is
		/// SyncInfo marked, and call a particular routine if necessary.
		/// In other cases of SyncInfo unmarked, Process() is called.
		/// </summary>
		public SyncInfo Syncinfo;

		/// <summary> the protocol type.
		/// </summary>
		private int type;

		private int size_policy;

		private int prior_policy;

		/// <summary> clone the protocol.
		/// </summary>
		/// <returns> a new instance of the protocol copy from this.
		/// </returns>
		public abstract object Clone ();

		/// <summary> Encode the protocol.
		/// </summary>
		/// <param name="os">the stream for encoding.
		/// </param>
		/// <returns> the stream parameter.
		/// After using of the newly encoded buffer, clear the stream by Clear()
		/// to prevent encoding the previous content again
		/// </returns>
		public abstract OctetsStream marshal (OctetsStream os);

		/// <summary> Decode the protocol.
		/// </summary>
		/// <param name="os">the stream for decoding.  
		/// </param>
		/// <returns> the stream parameter.
		/// </returns>
		public abstract OctetsStream unmarshal (OctetsStream os);

		static public PassiveIO Server (Manager manager)
		{
			Session sess = new Session (manager);
			return PassiveIO.Open (sess);
		}

		static public Session Client (Manager manager)
		{
			Session sess = new Session (manager);
			ActiveIO.Open (sess, manager);
			return sess;
		}

		public Protocol (int iType, int iSize, int iPrior)
		{
			type = iType;
			size_policy = iSize;
			prior_policy = iPrior;
		}

		private static Dictionary<int,Protocol> m_prtcMap = new Dictionary<int, Protocol> ();

		static public void Register (int iType, Protocol prtc)
		{
			if (m_prtcMap.ContainsKey (iType))
				return;
			m_prtcMap.Add (iType, prtc);
		}

		static public Protocol GetStub (int iType)
		{
			Protocol prtc = null;
			return m_prtcMap.TryGetValue (iType, out prtc) ? prtc : null;
		}

		public static Protocol Create (int iType)
		{
			Protocol ret = null;
			// Only DirInfo gets a concrete class; every other type becomes a CommonData that holds
			// the raw body, so Create never returns null.
			if (iType == DirInfo.PROTOCOL_TYPE) {//iType是协议编号
		  		ret = new DirInfo ();
	  		} else {
				ret = new CommonData (iType);
			}

			return ret;
		}

		/// <summary>
		/// A frame is a compact uint32 type followed by a length-prefixed body. On a marshal error
		/// the read is rolled back and null is returned.
		/// </summary>
		public static Protocol Decode (Octets content)
		{
			Protocol proc = null;
			int iType = 0;
			OctetsStream content_os = new OctetsStream (content);
			OctetsStream proto_os = new OctetsStream ();
			try {
				content_os.Begin ();
				iType = (int)content_os.uncompact_uint32 ();
				content_os.unmarshal (proto_os);
				content_os.Commit ();
				proc = Create (iType);
				if (proc == null) {
					proc = new ProtocolDefault ();

					Debug.Log(string.Format ("Protocol type {0} not found", (NetProtocolType)iType));
				} else {
					proc.unmarshal (proto_os);
				}
			} catch (MarshalException) {
				content_os.Rollback ();
				Debug.Log(string.Format ("Protocol decode error, type {0}", (NetProtocolType)iType));
				proc = null;
			}
			return proc;
		}

		/// <summary>
		/// Returns null when the stream is empty or the frame is still incomplete, so the caller
		/// can keep pulling frames until it gets null.
		/// </summary>
		public static Protocol Decode (Stream ism)
		{
			if (ism.eos ()) {
				return null;
			}
			Protocol proc = null;
			int iType = 0;
			int iSize = 0;
			try {
				// The header is peeked once per frame and then rolled back. check_policy stays
				// false until the full frame arrives, so the policy check is not repeated for each
				// partial receive.
				if (ism.check_policy) {
					ism.Begin ();
					iType = (int)ism.uncompact_uint32 ();
					iSize = (int)ism.uncompact_uint32 ();
					ism.Rollback ();
					if (!ism.session.StatePolicy (iType)
					    || !ism.session.manager.InputPolicy (iType, iSize)
					    || !InputSizePolicy (iType, iSize)) {
						Debug.Log(string.Format ("Protocol Decode CheckPolicy Error: type={0}, size={1}", (NetProtocolType)iType,
						        iSize));
						throw new ProtocolException ();
					}
					ism.check_policy = false;
					ism.checked_size = iSize;
				}
				// checked_size survives across calls, so a frame that waits for more bytes is
				// still read with the limit that was checked.
				Stream proto_is = new Stream (ism.session, ism.checked_size);
				ism.Begin ();
				iType = (int)ism.uncompact_uint32 ();
				ism.unmarshal (proto_is);
				ism.Commit ();
				proc = Create (iType);
				if (proc == null) {
					proc = new ProtocolDefault (iType);

					Debug.Log(string.Format ("Protocol type {0} not found", (NetProtocolType)iType));
				} else {
					proc.unmarshal (proto_is);
				}
				// This is reached only after a full frame has decoded, which re-arms the header
				// check for the next frame.
				ism.check_policy = true;
			} catch (MarshalException) {
				ism.Rollback ();
				// proc is set only after the body was fully extracted, so a marshal error here
				// means a corrupt body, which is fatal. A short buffer leaves proc null and is
				// treated as "wait for more".
				if (proc != null) {
					Debug.Log(string.Format ("Protocol Decode Unmarshal Error: type={0}, size={1}",(NetProtocolType)iType,
					        iSize));
					throw new ProtocolException ();
				}
			}

			return proc;
		}

		/// <summary>
		/// This works like the Octets form of Decode, but leaves the stream as it is on error and
		/// never replaces an unknown type with ProtocolDefault.
		/// </summary>
		public static Protocol DecodeMarshal (Octets content)
		{
			Protocol proc = null;
			int iType = 0;
			OctetsStream content_os = new OctetsStream (content);
			OctetsStream proto_os = new OctetsStream ();
			try {
				content_os.Begin ();
				iType = (int)content_os.uncompact_uint32 ();
				content_os.unmarshal (proto_os);
				content_os.Commit ();
				proc = Create (iType);
				if (proc == null) {
					Debug.Log(string.Format ("Protocol type {0} not found", (NetProtocolType)iType));
				} else {
					proc.unmarshal (proto_os);
				}
			} catch (MarshalException) {
				Debug.Log(string.Format ("Protocol decode error, type {0}", (NetProtocolType)iType));
				proc = null;
			}
			return proc;
		}

		public Octets Encode ()
		{
			OctetsStream os = new OctetsStream ();
			Encode (os);
			return os;
		}

		public int PriorPolicy ()
		{
			return prior_policy;
		}

		public bool SizePolicy (int x)
		{
			return true;
		}

		/// <summary>
		/// A throwaway instance is built only to read its size_policy.
		/// </summary>
		private static bool InputSizePolicy (int iType, int iSize)
		{
			Protocol stub = Create (iType);
			return iSize >= 0 && stub != null && iSize <= stub.size_policy;
		}

		internal void Encode (OctetsStream os)
		{
			// The body is marshalled into its own stream first, so that it is written with a
			// length prefix after the compact type.
			os.compact_uint32 ((uint)getProtocolType ()).marshal (new OctetsStream ().marshal (this));
		}

		public virtual int getProtocolType ()
		{
			return type;
		}

		public virtual void Process (Manager manager, Session session)
		{
			manager.OnRecvProtocol (session, this);
		}
	}
}
