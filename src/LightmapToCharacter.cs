/*
 * Returns a tint color for a world XZ position by sampling a baked color grid held in static
 * fields. Configs supply the grid, its pixel size, and the world map size and center offset.
 * SetBlendConfig also loads a second grid, so FindColorInLightmap can crossfade the two by Blend.
 * Each sample is faded toward white by Effective and by height before the crossfade. All state is
 * static, so every caller shares one configuration.
 */
using UnityEngine;

public static class LightmapToCharacter
{
    public static void SetLightmapConfig(LightmapToCharacterConfig config)
    {
        if (config != null)
        {
            // Only the source grid, map size and offset change; the target grid and Blend keep
            // their values.
            blendSourceTextureSize = config.textureSize;
            BlendSourceColors = config.lightmapColors;
            MapSize = new Vector2(config.mapSizeOffset.x, config.mapSizeOffset.y);
            SceneCenterOffset = new Vector2(config.mapSizeOffset.z, config.mapSizeOffset.w);
        }
        else
        {
            Debug.LogError("Error: LightmapToCharacter.SetLightmap: parameter config is null");

            // Empty arrays make every sample fall back to defaultColor, whatever sizes are stored.
            blendSourceColors = new Color[0];
            blendTargetColors = new Color[0];
            MapSize = Vector2.zero;
            sceneCenterOffset = Vector2.zero;
        }
    }

    /// <summary>
    /// Kept at half of mapSize by the MapSize setter; FindColorInLightmap maps the range -half to
    /// +half onto 0 to 1.
    /// </summary>
    static Vector2 halfMapSize = new Vector2(128, 128);
    static Vector2 mapSize = new Vector2(256, 256);

    static Vector2 sceneCenterOffset = Vector2.zero;

    /// <summary>
    /// At 0.7 and height01 0, a black texel yields 0.3 grey after the lerp from white.
    /// </summary>
    static float effective = 0.7f; // 与角色颜色相乘时的系数
    static Color defaultColor = Color.white;

    private static Color[] blendSourceColors = new Color[0];
    private static Vector2 blendSourceTextureSize = Vector2.zero;
    private static Color[] blendTargetColors = new Color[0];
    private static Vector2 blendTargetTextureSize = Vector2.zero;

    private static float blend = 0; // 0 blendSource-100% , 1 blendTarget-100%


    public static Color FindColorInLightmap(Vector2 positionXZ, float height01)
    {
        // With the default 256 map and no offset, x = 64 gives U = (64 + 128) / 256 = 0.75;
        // positions past the edge clamp to 0 or 1.
        positionXZ -= SceneCenterOffset;
        float U = Percent01(-halfMapSize.x, halfMapSize.x, positionXZ.x);
        float V = Percent01(-halfMapSize.y, halfMapSize.y, positionXZ.y);

        Color color = GetColorFromArray(U, V, (int)blendSourceTextureSize.x, (int)blendSourceTextureSize.y, blendSourceColors);
        // height01 is clamped; at 1 the sample is pure white, and at 0 the full effective weight
        // applies.
        color = Color.Lerp(Color.white, color, effective * (1 - Mathf.Clamp01(height01)));

        Color blendTargetColor = GetColorFromArray(U, V, (int)blendTargetTextureSize.x, (int)blendTargetTextureSize.y, blendTargetColors);
        blendTargetColor = Color.Lerp(Color.white, blendTargetColor, effective * (1 - Mathf.Clamp01(height01)));

        // Blend 0 returns the source result and 1 the target; Color.Lerp clamps values outside 0
        // to 1.
        return Color.Lerp(color, blendTargetColor, Blend);
    }

    /// <summary>
    ///  清除数据
    /// </summary>
    public static void Clear()
    {
        // GetColorFromArray treats null like empty, so samples become defaultColor; sizes, map
        // size and offset are kept.
        BlendSourceColors = null;

        BlendTargetColors = null;
    }

    /// <summary>
    /// Exposed as Vector4 but stored as Vector2, so z and w are dropped on set and read back as
    /// zero.
    /// </summary>
    public static Vector4 MapSize
    {
        get { return mapSize; }
        set
        {
            mapSize = value;
            halfMapSize = new Vector2(mapSize.x * 0.5f, mapSize.y * 0.5f);
        }
    }

    public static Vector2 SceneCenterOffset
    {
        get { return sceneCenterOffset; }
        set { sceneCenterOffset = value; }
    }

    public static float Effective
    {
        get
        {
            return effective;
        }
        set
        {
            effective = value;
        }
    }

    public static Color DefaultColor
    {
        get
        {
            return defaultColor;
        }
        set
        {
            defaultColor = value;
        }
    }

    public static Color[] BlendSourceColors
    {
        get { return blendSourceColors; }
        set { blendSourceColors = value; }
    }

    public static Color[] BlendTargetColors
    {
        get { return blendTargetColors; }
        set { blendTargetColors = value; }
    }

    public static float Blend
    {
        get { return blend; }
        set { blend = value; }
    }

    public static void SetBlendConfig(LightmapToCharacterConfig blendSourceConfig, LightmapToCharacterConfig blendTargetConfig)
    {
        // The Unity object test also treats a destroyed config as missing. Map size and center
        // come only from the source config, and the target grid is sampled with the same UV
        // mapping.
        if (blendSourceConfig)
        {
            blendSourceTextureSize = blendSourceConfig.textureSize;
            BlendSourceColors = blendSourceConfig.lightmapColors;
            MapSize = new Vector2(blendSourceConfig.mapSizeOffset.x, blendSourceConfig.mapSizeOffset.y);
            SceneCenterOffset = new Vector2(blendSourceConfig.mapSizeOffset.z, blendSourceConfig.mapSizeOffset.w);
        }
        else
        {
            Debug.LogWarning("LightmapToCharacter.SetTexture: parameter blendSourceTexture is null");
            blendSourceTextureSize = Vector2.zero;
            blendSourceColors = new Color[0];
        }
        if (blendTargetConfig)
        {
            blendTargetTextureSize = blendTargetConfig.textureSize;
            BlendTargetColors = blendTargetConfig.lightmapColors;
        }
        else
        {
            Debug.LogWarning("LightmapToCharacter.SetTexture: parameter blendTargetTexture is null");
            blendTargetTextureSize = Vector2.zero;
            BlendTargetColors = new Color[0];
        }
    }

    private static float Percent01(float min, float max, float value)
    {
        value = Mathf.Clamp(value, min, max);
        return (value - min) / (max - min);
    }

    private static Color GetColorFromArray(float U, float V, int width, int height, Color[] colors)
    {
        Color color = defaultColor;
        if (colors != null && colors.Length > 0 && width > 0 && height > 0)
        {
            // Nearest texel, row-major with V choosing the row: U = 0.75 on a 4-wide grid gives
            // column 3, and U = 1 gives 4, which is clamped to 3. colors must hold at least width
            // * height entries.
            int pixelU = Mathf.Clamp(Mathf.FloorToInt(U * width), 0, width - 1);
            int pixelV = Mathf.Clamp(Mathf.FloorToInt(V * height), 0, height - 1);
            int linearIndex = pixelU + pixelV * width;
            color = colors[linearIndex];
        }
        return color;
    }
}
