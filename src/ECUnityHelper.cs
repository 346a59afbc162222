using UnityEngine;

/// <summary>
/// Engine helpers shared by the start, the UI dialogs and Lua.
/// </summary>
public static class ECUnityHelper
{
    /// <summary>
    /// The first descendant named <paramref name="name"/>; null if none.
    /// </summary>
    public static GameObject FindChild(GameObject parent, string name)
    {
        return LuaInterface.LuaStatic.FindChild(parent, name);
    }

    /// <summary>
    /// Follows the names one level at a time, each found anywhere below the previous one.
    /// </summary>
    public static GameObject FindChild(GameObject parent, string[] path)
    {
        GameObject cur = parent;
        for (int i = 0; i < path.Length && cur != null; ++i)
        {
            cur = FindChild(cur, path[i]);
        }
        return cur;
    }

    public static void RegisterLogCallback(Application.LogCallback callback)
    {
        Application.logMessageReceived += callback;
    }

    /// <summary>
    /// Log callbacks may get null texts from the engine; they are made empty before use.
    /// </summary>
    public static void PreprocessLog(ref string condition, ref string stackTrace, ref LogType type)
    {
        if (condition == null)
        {
            condition = string.Empty;
        }
        if (stackTrace == null)
        {
            stackTrace = string.Empty;
        }
    }

    /// <summary>
    /// Length of the horizontal (x, z) part of a vector.
    /// </summary>
    public static float GetMagnitudeH(Vector3 v)
    {
        return Mathf.Sqrt(v.x * v.x + v.z * v.z);
    }

    public static void StaticBatching(GameObject root)
    {
        StaticBatchingUtility.Combine(root);
    }

    /// <summary>
    /// A texture with the colours of the JPG and the alpha taken from the red channel of the
    /// second image, which must have the same size.
    /// </summary>
    public static Texture2D GenAlphaTexFromJPG(byte[] jpg, byte[] alpha)
    {
        Texture2D tex = new Texture2D(2, 2, TextureFormat.RGBA32, false);
        if (jpg == null || !tex.LoadImage(jpg))
        {
            return null;
        }

        if (alpha != null)
        {
            Texture2D alphaTex = new Texture2D(2, 2, TextureFormat.RGBA32, false);
            if (alphaTex.LoadImage(alpha) && alphaTex.width == tex.width && alphaTex.height == tex.height)
            {
                Color[] colors = tex.GetPixels();
                Color[] alphas = alphaTex.GetPixels();
                for (int i = 0; i < colors.Length; ++i)
                {
                    colors[i].a = alphas[i].r;
                }
                tex.SetPixels(colors);
                tex.Apply();
            }
        }
        return tex;
    }
}
