/*
 * Carries the type-1 challenge message: a nonce, a version, a resource version and edition as byte
 * strings, a map of resource versions, an algorithm byte and a server time. marshal writes these
 * fields in a fixed order and unmarshal reads them back in exactly that order, so any change must
 * be made to both. Clone builds a deep copy, so the copy never shares byte buffers or the map with
 * the original.
 */
using System;
using System.Collections.Generic;
using LANRAREL.IO;
using LANRAREL.Common;

namespace LANRAREL
{
	/// <summary>
	/// Challenge.
	/// </summary>
	public class Challenge:Protocol
	{
		public const int PROTOCOL_TYPE = 1;
		public Octets nonce;
		public uint version;
		public Octets res_version;
		public Octets edition;
		public Dictionary<int, int> resource_versions;
		public sbyte algo;
		public uint server_time;

		/// <summary>
		/// Type 1, a marshalled size limit of 64 bytes (checked by Protocol.InputSizePolicy) and
		/// priority 101.
		/// </summary>
		public Challenge ():
			base (PROTOCOL_TYPE, 64, 101)
		{
			nonce = new Octets ();
			version = 0;
			res_version = new Octets ();
			edition = new Octets ();
			resource_versions = new Dictionary<int, int> ();
			algo = 0;
			server_time = 0;
		}

		public override object Clone ()
		{
			Challenge tmp = new Challenge ();
    		tmp.nonce 	   = (Octets)nonce.Clone ();
    		tmp.version    = version;
			tmp.res_version    = (Octets)res_version.Clone ();
    		tmp.edition	   = (Octets)edition.Clone ();
    		// A fresh dictionary is filled pair by pair so that edits to the clone's map never
    		// reach this instance.
    		tmp.resource_versions = new Dictionary<int, int> ();
    		foreach(KeyValuePair<int,int> pair in resource_versions)
			{
				tmp.resource_versions.Add(pair.Key, pair.Value);
			}
    		tmp.algo       = algo;
    		tmp.server_time = server_time;
			return tmp;
		}

		public override OctetsStream marshal (OctetsStream os)
		{
			os.marshal (nonce);
			os.marshal (version);
			os.marshal (res_version);
			os.marshal (edition);
			// The map is framed as a compact count followed by that many key/value int pairs; an
			// empty map writes only the count 0.
			os.compact_uint32 ((uint)resource_versions.Count);
			foreach(KeyValuePair<int, int> pair in resource_versions)
			{
				os.marshal (pair.Key);
				os.marshal (pair.Value);
			}
			os.marshal (algo);
			os.marshal (server_time);
			return os;
		}

		public override OctetsStream unmarshal (OctetsStream os)
		{
		    nonce = os.unmarshal_Octets ();
		    version = os.unmarshal_uint ();
			res_version = os.unmarshal_Octets ();
		    edition = os.unmarshal_Octets ();
		    // The count comes from the stream; each pair is added to the existing map, and
		    // Dictionary.Add throws if a key is already present.
		    int i = (int)os.uncompact_uint32 ();
		    for (int j = 0; j < i; j++) {
				int k = 0;
				k = os.unmarshal_int ();
				int l = 0;
				l = os.unmarshal_int ();
				resource_versions.Add (k, l);
		    }
		    algo = os.unmarshal_sbyte ();
		    server_time = os.unmarshal_uint ();
		    return os;
		}
	}
}
