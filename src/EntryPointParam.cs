/// <summary>
/// Static getters reading asset paths from EntryPoint.Instance, which must exist.
/// </summary>
public static class EntryPointParam
{
    public static string AssetsPath { get { return EntryPoint.Instance.AssetsPath; } }
    public static string BackupAssetsPath { get { return EntryPoint.Instance.BackupAssetsPath; } }
}
