/*
 * Value struct holding a file length and a boolean flag; a default instance has length 0 and the
 * flag false.
 */
using AssetUtility;

namespace AssetUtility
{
	public struct BundleFileInfo
	{
		public int fileLength;
		public bool createFromFile;
	}
}
