using System;
using System.IO;
using UnityEngine;
using LuaInterface;

// GameUtil file helpers. Relative paths are under EntryPoint.Instance.AssetsPath; rooted paths are
// used as they are. Times are seconds since 1970 (GMT).
public partial class GameLuaInterface
{
    static string AssetsFilePath(IntPtr L, int index)
    {
        return Path.Combine(EntryPoint.Instance.AssetsPath, LuaDLL.lua_tostring(L, index));
    }

    /// <summary>
    /// string(path): the file's bytes as a Lua string, or nil when it does not exist.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReadFileAllContent(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "ReadFileAllContent", 1, "string(path)");
        string path = AssetsFilePath(L, 1);
        if (!File.Exists(path))
        {
            LuaDLL.lua_pushnil(L);
            return 1;
        }
        byte[] bytes = File.ReadAllBytes(path);
        LuaDLL.lua_pushlstring(L, bytes, bytes.Length);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsFileExist(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "IsFileExist", 1, "string(path)");
        LuaDLL.lua_pushboolean(L, File.Exists(AssetsFilePath(L, 1)));
        return 1;
    }

    /// <summary>
    /// string(path): returns true when the file existed and was deleted.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int DeleteFile(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "DeleteFile", 1, "string(path)");
        string path = AssetsFilePath(L, 1);
        bool exist = File.Exists(path);
        if (exist)
        {
            File.Delete(path);
        }
        LuaDLL.lua_pushboolean(L, exist);
        return 1;
    }

    /// <summary>
    /// string(path): the last access time, or nil when the file does not exist.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetFileLastAccessTime(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "GetFileLastAccessTime", 1, "string(path)");
        string path = AssetsFilePath(L, 1);
        if (!File.Exists(path))
        {
            LuaDLL.lua_pushnil(L);
            return 1;
        }
        LuaDLL.lua_pushnumber(L, Math.Floor((File.GetLastAccessTimeUtc(path) - DateTime.UnixEpoch).TotalSeconds));
        return 1;
    }

    /// <summary>
    /// string(path), number(time): returns false when the file does not exist.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetFileLastAccessTime(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "SetFileLastAccessTime", 1, "string(path)");
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "SetFileLastAccessTime", 2, "number(time)");
        string path = AssetsFilePath(L, 1);
        bool exist = File.Exists(path);
        if (exist)
        {
            File.SetLastAccessTimeUtc(path, DateTime.UnixEpoch.AddSeconds(LuaDLL.lua_tonumber(L, 2)));
        }
        LuaDLL.lua_pushboolean(L, exist);
        return 1;
    }

    /// <summary>
    /// string(path inside the packages): the size and last write time of the file in the first
    /// package layer that holds it, or nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetFileInfoInRealPckFile(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "GetFileInfoInRealPckFile", 1, "string(path)");
        string full = AFileWrapper.FindFile(LuaDLL.lua_tostring(L, 1));
        if (full == null)
        {
            LuaDLL.lua_pushnil(L);
            return 1;
        }
        FileInfo info = new FileInfo(full);
        LuaDLL.lua_pushnumber(L, info.Length);
        LuaDLL.lua_pushnumber(L, Math.Floor((info.LastWriteTimeUtc - DateTime.UnixEpoch).TotalSeconds));
        return 2;
    }

    /// <summary>
    /// string(file name): captures the screen into the file.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ScreenShot(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "ScreenShot", 1, "string(path)");
        Application.CaptureScreenshot(LuaDLL.lua_tostring(L, 1));
        return 0;
    }

    /// <summary>
    /// int(x), int(y), int(width), int(height): reads that part of the screen into a new
    /// Texture2D and returns it.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaCutImage(IntPtr L)
    {
        for (int i = 1; i <= 4; i++)
        {
            if (!LuaDLL.lua_isnumber(L, i)) return ArgError(L, "LuaCutImage", i, "number");
        }
        int x = LuaDLL.lua_tointeger(L, 1);
        int y = LuaDLL.lua_tointeger(L, 2);
        int w = LuaDLL.lua_tointeger(L, 3);
        int h = LuaDLL.lua_tointeger(L, 4);
        Texture2D tex = new Texture2D(w, h, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(x, y, w, h), 0, 0);
        tex.Apply();
        LuaStatic.AddGameObject2Lua(L, tex);
        return 1;
    }

    /// <summary>
    /// Texture2D, string(path): writes the texture as PNG.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SaveTex2D(IntPtr L)
    {
        object obj = null;
        if (!LuaDLL.lua_isuserdata(L, 1) || !LuaStatic.GetObj(LuaDLL.lua_touserdata(L, 1), out obj) || !(obj is Texture2D))
        {
            return ArgError(L, "SaveTex2D", 1, "Texture2D");
        }
        if (!LuaDLL.lua_isstring(L, 2)) return ArgError(L, "SaveTex2D", 2, "string(path)");
        File.WriteAllBytes(AssetsFilePath(L, 2), ((Texture2D)obj).EncodeToPNG());
        return 0;
    }
}
