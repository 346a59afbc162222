/*
 * Constants for the COS API: an HTTP method choice, slice sizes, flag bits and insert-only
 * strings.
 */
namespace QCloud.CosApi.Common
{
    internal enum HttpMethod
    {
        Get = 0,
        Post = 1,
    }
    
    internal static class SLICE_SIZE
    {
        /// <summary>
        /// Slice sizes are byte counts, e.g. 0x010000 = 65536 (64 KiB) and 0x300000 = 3145728 (3
        /// MiB).
        /// </summary>
        public const int SLIZE_SIZE_64K = 0x010000;
        public const int SLIZE_SIZE_512K = 0x080000;
        public const int SLIZE_SIZE_1M = 0x100000;
        public const int SLIZE_SIZE_2M = 0x200000;
        public const int SLIZE_SIZE_3M = 0x300000;
    }    

    internal static class Flag
    {
        /// <summary>
        /// Each flag is a distinct bit (1, 64, 128, 256), so flags can be OR-ed together, e.g. 1 |
        /// 0x80 = 129.
        /// </summary>
        public const int FLAG_BIZ_ATTR = 1;
        public const int FLAG_CUSTOMER_HEADER = 0x40;
        public const int FLAG_AUTHORITY = 0x80;
        public const int FLAG_FORBID = 0x100;
    }

    internal static class InsertOnly
    {
        public const string INSERTONLY_0 = "0";
        public const string INSERTONLY_1 = "1";
    }
}
