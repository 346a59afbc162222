/*
 * Holds one baked color grid, its size, and the world map size and center offset.
 */
using UnityEngine;

public class LightmapToCharacterConfig : MonoBehaviour
{
    [HideInInspector]
    public Color[] lightmapColors = new Color[0];
    [HideInInspector]
    public Vector2 textureSize = Vector2.zero;

    [Header("XY表示地图大小，ZW表示地图中心偏移")]
    public Vector4 mapSizeOffset = new Vector4(256, 256, 0, 0);
}
