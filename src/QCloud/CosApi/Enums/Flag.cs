/*
 * Flag bit constants 1, 64 and 128, which combine with OR, alongside the insert-only strings "0"
 * and "1".
 */
namespace QCloud.CosApi.Enums
{
    internal static class Flag
    {
        public const int FLAG_BIZ_ATTR = 1;
        public const int FLAG_CUSTOMER_HEADER = 0x40;
        public const int FLAG_AUTHORITY = 0x80;
    }

    internal static class InsertOnly
    {
        public const string INSERTONLY_0 = "0";
        public const string INSERTONLY_1 = "1";
    }
}
