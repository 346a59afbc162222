/*
 * Carries the type-7101 directory message: server list, version, patch list, patch expression and
 * patch switch as byte strings, each with its own uint length. Protocol.Create builds this class
 * for type 7101, and any other type falls back to CommonData. marshal and unmarshal use the same
 * field order, and Clone deep-copies every byte string.
 */
using LANRAREL.IO;
using LANRAREL.Common;

namespace LANRAREL
{
	public class DirInfo : Protocol
	{
		public const int PROTOCOL_TYPE = 7101;
		// serverList
		public Octets serverList;
		public Octets version;
		public Octets patchList;
		// serverList length
		public uint serverListLength;
		public uint versionLength;
		public uint patchListLength;
		public Octets patchExp;
		public uint patchExpLength;
		public Octets patchSwitch;
		public uint patchSwitchLength;

		/// <summary>
		/// The input size limit is 32768 bytes, so a larger incoming frame of this type fails the
		/// decode policy check.
		/// </summary>
		public DirInfo () :
			base (PROTOCOL_TYPE, 32768, 1)
		{
			serverList = new Octets ();
			version = new Octets ();
			patchList = new Octets ();
			serverListLength = 0;
			versionLength = 0;
			patchListLength = 0;
			patchExp = new Octets ();
			patchExpLength = 0;
			patchSwitch = new Octets ();
			patchSwitchLength = 0;
		}

		public override object Clone ()
		{
			DirInfo tmp = new DirInfo ();
			tmp.serverList       = (Octets)serverList.Clone ();
			tmp.version = (Octets)version.Clone();
			tmp.patchList = (Octets)patchList.Clone();
			tmp.serverListLength = serverListLength;
			tmp.versionLength = versionLength;
			tmp.patchListLength = patchListLength;
			tmp.patchExp       = (Octets)patchExp.Clone ();
			tmp.patchExpLength = patchExpLength;
			tmp.patchSwitch       = (Octets)patchSwitch.Clone ();
			tmp.patchSwitchLength = patchSwitchLength;
			return tmp;
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (serverList);
			os.marshal (version);
			os.marshal (patchList);
			// The lengths come after all three byte strings on the wire, rather than after each
			// one. This code never computes them from the Octets, so they travel only as whatever
			// values were stored.
			os.marshal (serverListLength);
			os.marshal (versionLength);
			os.marshal (patchListLength);
			
			// Each patch field is followed directly by its own length, a different layout from the
			// first three.
			os.marshal (patchExp);
			os.marshal (patchExpLength);
			os.marshal (patchSwitch);
			os.marshal (patchSwitchLength);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
			serverList = os.unmarshal_Octets ();
			version = os.unmarshal_Octets();
			patchList = os.unmarshal_Octets();
			serverListLength = os.unmarshal_uint ();
			versionLength = os.unmarshal_uint();
			patchListLength = os.unmarshal_uint();
			
			patchExp = os.unmarshal_Octets ();
			patchExpLength = os.unmarshal_uint ();
			patchSwitch = os.unmarshal_Octets ();
			patchSwitchLength = os.unmarshal_uint ();
			
			return os;
		}
	}
}
