using System;
using System.IO;
using System.Text;

namespace AssetUtility
{
    /// <summary>
    /// The header written before the bundle data of a resource file. Layout (little endian):
    /// the 4 bytes "ECAB", int32 option, int32 specialType, int32 dependency count, then per
    /// dependency its path and name as BinaryWriter strings (7-bit length prefix, UTF-8). The
    /// bundle data follows. A file that does not start with "ECAB" is bundle data only.
    /// </summary>
    public class ECAssetBundleHeader
    {
        [Flags]
        public enum BundleOption
        {
            None = 0,
            DonotReleaseRes = 1,
            DonotReleaseBundle = 2,
            ReleaseBundleAfterAssetReleased = 4,
        }

        public enum BundleSpecialType
        {
            None = 0,
            Material = 1,
            CustomAssetHolder = 2,
        }

        public struct DepInfo
        {
            public string path;
            /// <summary>
            /// Texture property name for a material's texture, "#CUSASSET$" for an asset handed to
            /// CustomAssetBase, otherwise empty.
            /// </summary>
            public string name;
        }

        public static readonly byte[] Magic = Encoding.ASCII.GetBytes("ECAB");

        public BundleOption option;
        public BundleSpecialType specialType;
        public DepInfo[] deps = new DepInfo[0];

        /// <summary>
        /// Reads the header at the start of data. headerLength is the offset of the bundle data
        /// (0 when there is no header, and then an empty header is returned).
        /// </summary>
        public static ECAssetBundleHeader Read(byte[] data, out int headerLength)
        {
            ECAssetBundleHeader header = new ECAssetBundleHeader();
            headerLength = 0;
            if (data.Length < Magic.Length || data[0] != Magic[0] || data[1] != Magic[1] || data[2] != Magic[2] || data[3] != Magic[3])
            {
                return header;
            }
            using (BinaryReader reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                reader.ReadBytes(Magic.Length);
                header.option = (BundleOption)reader.ReadInt32();
                header.specialType = (BundleSpecialType)reader.ReadInt32();
                int count = reader.ReadInt32();
                header.deps = new DepInfo[count];
                for (int i = 0; i < count; i++)
                {
                    header.deps[i].path = reader.ReadString();
                    header.deps[i].name = reader.ReadString();
                }
                headerLength = (int)reader.BaseStream.Position;
            }
            return header;
        }
    }
}
