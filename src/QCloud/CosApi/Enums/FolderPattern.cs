/*
 * Three choices, File, Folder and Both, numbered 0 to 2.
 */
namespace QCloud.CosApi.Enums
{
    internal enum FolderPattern
    {
        File = 0,
        Folder = 1,
        Both = 2,
    }
}
