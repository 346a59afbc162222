/// <summary>
/// Region-dependent settings (BI log urls, crash-report app id): the attributes of the
/// region_related element of the platform settings.
/// </summary>
public static class RegionRelatedConfig
{
    /// <summary>
    /// Empty when the setting is absent.
    /// </summary>
    public static string GetConfigStringValue(string key)
    {
        var node = PlatformConfig.GetConfig("region_related");
        return (node != null ? node.Attribute(key) : null) ?? string.Empty;
    }
}
