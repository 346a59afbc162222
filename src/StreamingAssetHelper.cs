using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Reads files shipped under StreamingAssets. A path may start with "assets://", which names the
/// StreamingAssets folder. Files in the debug folder (DebugDir, under the base set by
/// SetDebugBaseDir) win over the shipped ones.
/// </summary>
public static class StreamingAssetHelper
{
    public const string AssetsScheme = "assets://";

    private static string m_debugDir = string.Empty;

    public static string DebugDir
    {
        get { return m_debugDir; }
    }

    public static void SetDebugBaseDir(string baseDir)
    {
        m_debugDir = Path.Combine(baseDir, "StreamingAssets");
    }

    /// <summary>
    /// "assets://a/b" becomes StreamingAssets/a/b; any other path is returned unchanged.
    /// </summary>
    public static string ToFilePath(string path)
    {
        if (path != null && path.StartsWith(AssetsScheme, StringComparison.Ordinal))
            return Path.Combine(Application.streamingAssetsPath, path.Substring(AssetsScheme.Length));
        return path;
    }

    private static string FindFile(string relativePath)
    {
        if (relativePath.StartsWith(AssetsScheme, StringComparison.Ordinal))
            relativePath = relativePath.Substring(AssetsScheme.Length);
        if (!string.IsNullOrEmpty(m_debugDir))
        {
            string debugPath = Path.Combine(m_debugDir, relativePath);
            if (File.Exists(debugPath))
                return debugPath;
        }
        return Path.Combine(Application.streamingAssetsPath, relativePath);
    }

    /// <summary>
    /// Throws IOException (FileNotFoundException) when the file is missing.
    /// </summary>
    public static string ReadFileText(string relativePath)
    {
        return File.ReadAllText(FindFile(relativePath));
    }

    /// <summary>
    /// Copies the StreamingAssets folder relativeDir, with its subfolders, into destDir. Blocks, so
    /// it is meant for a worker thread. Copying a folder onto itself does nothing. False on an IO
    /// error or a missing source.
    /// </summary>
    public static bool CopyAssetDirectoryInThread(string relativeDir, string destDir, string statusText)
    {
        string src = Path.GetFullPath(ToFilePath(AssetsScheme + relativeDir));
        string dest = Path.GetFullPath(ToFilePath(destDir));
        Debug.Log(string.Format("{0}: {1} -> {2}", statusText, src, dest));
        if (src.TrimEnd('/') == dest.TrimEnd('/'))
            return true;
        try
        {
            foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(dest, Path.GetRelativePath(src, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
            return true;
        }
        catch (IOException e)
        {
            Debug.LogException(e);
            return false;
        }
        catch (UnauthorizedAccessException e)
        {
            Debug.LogException(e);
            return false;
        }
    }
}
