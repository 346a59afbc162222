/// <summary>
/// One expansion pack from PlatformConfig: downloaded from url, checked against md5.
/// </summary>
public struct ExpansionPackInfo
{
    public string id;
    public string name;
    public string md5;
    public string url;
}

public enum ExpansionPackStateType
{
    None,
    Missing,
    Downloaded,
    Installed,
}
