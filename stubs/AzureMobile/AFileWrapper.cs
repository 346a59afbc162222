// Stand-in for AzureMobile's AFile package layer (plug-in not in the repository): packages are plain folders; a path is looked up in each layer's folder in layer order.
using System;
using System.Collections.Generic;
using System.IO;

public static class AFileWrapper
{
    private class Layer
    {
        public string dir;
        public bool readOnly;
        public bool keepFullPath;
    }

    public static string PckDebugDir = string.Empty;

    private static SortedDictionary<int, Layer> m_layers = new SortedDictionary<int, Layer>();
    private static int m_algorithmID;

    public static void exp_af_SetAlgorithmID(int id)
    {
        m_algorithmID = id;
    }

    public static bool af_InitPackageLayer(int index, string dir, bool sepFile)
    {
        m_layers[index] = new Layer { dir = dir };
        return true;
    }

    public static void exp_af_SetReadOnly(int index, bool readOnly)
    {
        Layer layer;
        if (m_layers.TryGetValue(index, out layer))
            layer.readOnly = readOnly;
    }

    public static void exp_af_SetKeepFullPath(int index, bool keepFullPath)
    {
        Layer layer;
        if (m_layers.TryGetValue(index, out layer))
            layer.keepFullPath = keepFullPath;
    }

    /// <summary>
    /// Packages are plain folders, so there is no archive to open.
    /// </summary>
    public static bool af_OpenFilePackage(int index, string pckPath, string key)
    {
        return m_layers.ContainsKey(index);
    }

    public static void exp_af_CloseAllFilePackages()
    {
        m_layers.Clear();
    }

    /// <summary>
    /// Full path of the first layer holding the file (an existing rooted path as is), or null.
    /// </summary>
    public static string FindFile(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        if (Path.IsPathRooted(path))
            return File.Exists(path) ? path : null;
        foreach (var layer in m_layers.Values)
        {
            if (string.IsNullOrEmpty(layer.dir))
                continue;
            string full = Path.Combine(StreamingAssetHelper.ToFilePath(layer.dir), path);
            if (File.Exists(full))
                return full;
        }
        return null;
    }

    /// <summary>
    /// Null when the file is in no layer.
    /// </summary>
    public static string af_ReadAllText(string path)
    {
        string full = FindFile(path);
        return full != null ? File.ReadAllText(full) : null;
    }

    /// <summary>
    /// No image decoder here: no frame is converted.
    /// </summary>
    public static int gifConvertPng(string gifFile)
    {
        return 0;
    }
}
