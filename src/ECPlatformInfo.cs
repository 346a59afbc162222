/*
 * Reads free disk space through Android's StatFs over JNI, as block size times available blocks
 * computed in long, and compares a required size against it.
 */
using UnityEngine;

public class ECPlatformInfo
{
    public ECPlatformInfo()
    { }

    #region 平台信息

    public static bool checkDiskFreeSpace(string path, ulong size)
    {
        long freespace = getDiskFreeSpace(path);
        // A negative size is treated as enough space.
        if (freespace < 0)
            return true;
        return ((ulong)freespace >= size);
    }

    public static long getDiskFreeSpace(string path)
    {
        AndroidJavaObject statfs = new AndroidJavaObject("android.os.StatFs", new object[] { path });
        return statfs.Call<int>("getBlockSize") * (long)statfs.Call<int>("getAvailableBlocks");
    }
    #endregion
}
