/*
 * Value struct bundling a resource path, a string table, a target version, a pack address, a pack
 * MD5 and a temp directory.
 */
namespace PatcherSpace
{
	public struct LauncherConfig
	{
		public string resourcePath;
		public StringTable stringTable;
		public int targetVersion;
		public string packAddress;
		public string packMd5;
		public string tempDir;
	}
}
