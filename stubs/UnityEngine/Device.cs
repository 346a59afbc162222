// Stand-in for UnityEngine (engine not rebuilt): Handheld and the Android Java bridge; no device, no Java VM.
using System;

namespace UnityEngine
{
    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
    public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

    public static class Handheld
    {
        // No movie player: reports that nothing was played.
        public static bool PlayFullScreenMovie(string path, Color bgColor = default(Color), FullScreenMovieControlMode controlMode = FullScreenMovieControlMode.Full, FullScreenMovieScalingMode scalingMode = FullScreenMovieScalingMode.AspectFit) { return false; }
    }

    // There is no Java VM: calls do nothing and return default(T), except that string results are "", and Java object
    // results are a new plain stand-in named after the field or method, so callers get a value.
    // android.os.StatFs(path) answers with the real free space of the path's drive (4096-byte blocks).
    public class AndroidJavaObject : IDisposable
    {
        const int BlockSize = 4096;
        readonly object[] m_args;
        public AndroidJavaObject(string className, params object[] args) { this.className = className; m_args = args; }
        public string className { get; private set; }
        static T Default<T>(string name)
        {
            if (typeof(T) == typeof(string)) return (T)(object)"";
            if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(name);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(name);
            return default(T);
        }
        long FreeBytes()
        {
            string path = m_args != null && m_args.Length > 0 ? m_args[0] as string : null;
            try
            {
                // The folder may not exist yet: its nearest existing parent is on the same drive.
                string dir = string.IsNullOrEmpty(path) ? null : System.IO.Path.GetFullPath(path);
                while (dir != null && !System.IO.Directory.Exists(dir)) dir = System.IO.Path.GetDirectoryName(dir);
                if (dir != null) return new System.IO.DriveInfo(dir).AvailableFreeSpace;
            }
            catch (Exception) { }
            return 1L << 40;
        }
        T Answer<T>(string methodName)
        {
            if (className == "android.os.StatFs")
            {
                long v = methodName.StartsWith("getBlockSize") ? BlockSize : methodName.StartsWith("getAvailableBlocks") || methodName.StartsWith("getFreeBlocks") ? FreeBytes() / BlockSize : methodName.StartsWith("getAvailableBytes") || methodName.StartsWith("getFreeBytes") ? FreeBytes() : -1;
                if (v >= 0 && typeof(T) == typeof(int)) return (T)(object)(int)Math.Min(v, int.MaxValue);
                if (v >= 0 && typeof(T) == typeof(long)) return (T)(object)v;
            }
            return Default<T>(methodName);
        }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName); }
        public void CallStatic(string methodName, params object[] args) { }
        public T GetStatic<T>(string fieldName) { return Default<T>(fieldName); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
