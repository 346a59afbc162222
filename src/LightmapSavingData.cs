/*
 * Holds baked lightmap textures plus each renderer's and terrain's lightmap index and
 * scale-offset, and writes them into the global LightmapSettings at runtime. Two texture sets,
 * each with its own mode, are stored, and OverrideMode decides which one the Effective properties
 * hand to every load path. LoadData and LoadLightmapIndex append this object's textures after
 * those already loaded and shift stored indices by the old count, so several objects can share one
 * array. ClearLightMapAndLoadData and ReplaceData clear the array first, and ApplyLightMapSettings
 * writes into an existing slot.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[DisallowMultipleComponent]
public class LightmapSavingData : MonoBehaviour
{
    [System.Serializable]
    public struct TextureData
    {
        /// <summary>
        /// Loaded into LightmapData.lightmapLight; lightmapNear goes into lightmapDir.
        /// </summary>
        public Texture2D lightmapFar;
        public Texture2D lightmapNear;
    }

    [System.Serializable]
    public struct RendererData 
    {
        public Renderer renderer;
        /// <summary>
        /// Index within this object's own texture list; every load path adds a base offset to it.
        /// </summary>
        public int lightmapIndex;
        public Vector4 lightmapScaleOffset;
    }

    [System.Serializable]
    public struct TerrainData
    {
        public Terrain terrain;
        public int lightmapIndex;
        public Vector4 lightmapScaleOffset;
    }

    [SerializeField]
    bool isOverrideModeAndTexture = false;
    [SerializeField]
    LightmapsMode overrideLightmapsMode;
    [SerializeField]
    TextureData[] overrideTextureDatas;
    [SerializeField]
    LightmapsMode lightmapsMode;
    [SerializeField]
    TextureData[] textureDatas;
    [SerializeField]
    TerrainData[] terrainDatas;
    [SerializeField]
    RendererData[] rendererDatas;


    public bool OverrideMode
    {
        get { return isOverrideModeAndTexture; }
        set { isOverrideModeAndTexture = value; }
    }

    bool HasOverrideTextureDatas
    {
        get { return overrideTextureDatas != null && overrideTextureDatas.Length > 0;  }
    }

    public LightmapsMode EffectiveLightmapsMode
    {
        get
        {
            return isOverrideModeAndTexture ? overrideLightmapsMode : lightmapsMode;
        }
    }

    public TextureData[] EffectiveTextureDatas
    {
        get
        {
            return isOverrideModeAndTexture ? overrideTextureDatas : textureDatas;
        }
    }

    [ContextMenu("LoadData")]
    public void LoadData()
    {
        // Each call appends, so a second call adds the textures again and repoints renderers at
        // the new copy.
        LoadDataInternal(false);
    }

    [ContextMenu("LoadData this Scene")]
    public void ClearLightMapAndLoadData()
    {
        // Clears the global array before appending, so lightmaps loaded by other objects are
        // dropped.
        LightmapSettings.lightmaps = null;
        LoadDataInternal(false);
    }

    public void LoadLightmapIndex()
    {
        // Same as LoadData, but each renderer's and terrain's current lightmapScaleOffset is kept.
        LoadDataInternal(true);
    }

    public void ReplaceData(bool indexOnly)
    {
        LightmapSettings.lightmaps = null;

        // No offset: stored indices are used as saved, matching an array that holds only this
        // object's textures.
        int baseIndex = 0;

        LightmapSettings.lightmapsMode = EffectiveLightmapsMode;

        List<LightmapData> lightmapDataList = new List<LightmapData>(LightmapSettings.lightmaps);

        foreach (TextureData data in EffectiveTextureDatas)
        {
            LightmapData lightmapData = new LightmapData();
            lightmapData.lightmapLight = data.lightmapFar;
            lightmapData.lightmapDir = data.lightmapNear;
            lightmapDataList.Add(lightmapData);
        }
        LightmapSettings.lightmaps = lightmapDataList.ToArray();

        foreach (RendererData data in rendererDatas)
        {
            data.renderer.lightmapIndex = data.lightmapIndex + baseIndex;
            if (!indexOnly)
            {
                data.renderer.lightmapScaleOffset = data.lightmapScaleOffset;
            }
        }

        foreach (TerrainData data in terrainDatas)
        {
            data.terrain.lightmapIndex = data.lightmapIndex + baseIndex;
            if (!indexOnly)
            {
                data.terrain.lightmapScaleOffset = data.lightmapScaleOffset;
            }
        }
    }

    public void ApplyLightMapSettings(int index)
    {
        // The caller's slot becomes the offset: a renderer saved with index 2 ends up at 7 when
        // slot 5 is passed.
        int baseIndex = index;

        List<LightmapData> lightmapDataList = new List<LightmapData>(LightmapSettings.lightmaps);

        // A slot outside the current array returns before any texture, renderer or terrain is
        // touched.
        if (baseIndex >= lightmapDataList.Count || baseIndex < 0)
        {
            return;
        }

        foreach (TextureData data in EffectiveTextureDatas)
        {
            LightmapData lightmapData = new LightmapData();
            lightmapData.lightmapLight = data.lightmapFar;
            lightmapData.lightmapDir = data.lightmapNear;

            lightmapDataList[baseIndex] = lightmapData;
        }
        LightmapSettings.lightmaps = lightmapDataList.ToArray();
        // Only one warning per call, however many renderer entries are null; those entries are
        // skipped.
        bool warned = false;
        foreach (RendererData data in rendererDatas)
        {
            if (data.renderer == null)
            {
                if (!warned)
                {
                    Debug.LogWarning("some renderers in LightmapSavingData is null on: " + gameObject);
                    warned = true;
                }
                continue;
            }
            data.renderer.lightmapIndex = data.lightmapIndex + baseIndex;
                data.renderer.lightmapScaleOffset = data.lightmapScaleOffset;
        }

        foreach (TerrainData data in terrainDatas)
        {
            data.terrain.lightmapIndex = data.lightmapIndex + baseIndex;
            data.terrain.lightmapScaleOffset = data.lightmapScaleOffset;
        }
    }

    void LoadDataInternal(bool indexOnly)
    {
        // The existing count is the offset: with 3 lightmaps loaded, a renderer saved with index 1
        // gets 4.
        int baseIndex = LightmapSettings.lightmaps.Length;

        // The mode is global, so it also applies to lightmaps loaded earlier.
        LightmapSettings.lightmapsMode = EffectiveLightmapsMode;

        List<LightmapData> lightmapDataList = new List<LightmapData>(LightmapSettings.lightmaps);

        foreach (TextureData data in EffectiveTextureDatas)
        {
            LightmapData lightmapData = new LightmapData();
            lightmapData.lightmapLight = data.lightmapFar;
            lightmapData.lightmapDir = data.lightmapNear;
            lightmapDataList.Add(lightmapData);
        } 
        LightmapSettings.lightmaps = lightmapDataList.ToArray();

        bool warned = false;
        foreach (RendererData data in rendererDatas)
        {
            if (data.renderer == null)
            {
                if (!warned)
                {
                    Debug.LogWarning("some renderers in LightmapSavingData is null on: " + gameObject);
                    warned = true;
                }
                continue;
            }

            data.renderer.lightmapIndex = data.lightmapIndex + baseIndex;
            if (!indexOnly)
            {
                data.renderer.lightmapScaleOffset = data.lightmapScaleOffset;
            }
        }

        foreach (TerrainData data in terrainDatas)
        {
            data.terrain.lightmapIndex = data.lightmapIndex + baseIndex;
            if (!indexOnly)
            {
                data.terrain.lightmapScaleOffset = data.lightmapScaleOffset;
            }
        }
    }
}
