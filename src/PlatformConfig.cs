using System.Collections.Generic;
using System.Security;
using UnityEngine;

/// <summary>
/// Platform settings from Resources config/platform_config.xml: the root element holds the
/// platform and special_region attributes, and each setting is a child element (dir_server,
/// program_get_version, resource_update, expansion_packs with pack children, region_related).
/// </summary>
public static class PlatformConfig
{
    private const string ConfigPath = "config/platform_config";

    private static SecurityElement LoadRoot()
    {
        TextAsset asset = Resources.Load(ConfigPath, typeof(TextAsset)) as TextAsset;
        if (asset == null)
        {
            Debug.LogError("missing Resources/" + ConfigPath);
            return new SecurityElement("platform_config");
        }
        return SecurityXml.FromString(asset.text);
    }

    /// <summary>
    /// The child element named name, or null.
    /// </summary>
    public static SecurityElement GetConfig(string name)
    {
        return LoadRoot().SearchForChildByTag(name);
    }

    public static SecurityElement GetResourceUpdateConfig()
    {
        return GetConfig("resource_update");
    }

    public static ExpansionPackInfo[] GetExpansionPackInfoList()
    {
        var list = new List<ExpansionPackInfo>();
        SecurityElement packs = GetConfig("expansion_packs");
        if (packs != null && packs.Children != null)
        {
            foreach (SecurityElement pack in packs.Children)
            {
                list.Add(new ExpansionPackInfo
                {
                    id = pack.Attribute("id"),
                    name = pack.Attribute("name"),
                    md5 = pack.Attribute("md5"),
                    url = pack.Attribute("url"),
                });
            }
        }
        return list.ToArray();
    }

    public static string GetPlatForm()
    {
        return LoadRoot().Attribute("platform") ?? string.Empty;
    }

    public static string GetSpecialRegion()
    {
        return LoadRoot().Attribute("special_region") ?? string.Empty;
    }
}
