// Stand-in for UnityEngine (engine not rebuilt): Terrain and TerrainData keep their settings; heights are flat at the terrain's y.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    [System.Flags] public enum TerrainRenderFlags { heightmap = 1, trees = 2, details = 4, all = 7 }

    public struct TreeInstance { }

    public class TerrainData : Object
    {
        readonly List<TreeInstance> m_trees = new List<TreeInstance>();
        internal void AddTree(TreeInstance t) { m_trees.Add(t); }
    }

    public class Terrain : Behaviour
    {
        public enum MaterialType { BuiltInStandard = 0, BuiltInLegacyDiffuse = 1, BuiltInLegacySpecular = 2, Custom = 3 }

        static readonly List<Terrain> s_terrains = new List<Terrain>();
        MaterialPropertyBlock m_splat = new MaterialPropertyBlock();
        public Terrain() { s_terrains.Add(this); }
        public static Terrain activeTerrain { get { Terrain[] a = activeTerrains; return a.Length > 0 ? a[0] : null; } }
        public static Terrain[] activeTerrains { get { s_terrains.RemoveAll(t => t == null); return s_terrains.FindAll(t => t.enabled && t.gameObject.activeInHierarchy).ToArray(); } }
        public static GameObject CreateTerrainGameObject(TerrainData assignTerrain)
        {
            GameObject go = new GameObject("Terrain");
            go.AddComponent<Terrain>().terrainData = assignTerrain;
            return go;
        }

        public TerrainData terrainData { get; set; }
        public float treeDistance { get; set; } = 5000f;
        public float treeBillboardDistance { get; set; } = 50f;
        public float treeCrossFadeLength { get; set; } = 5f;
        public int treeMaximumFullLODCount { get; set; } = 50;
        public float detailObjectDistance { get; set; } = 80f;
        public float detailObjectDensity { get; set; } = 1f;
        public bool collectDetailPatches { get; set; } = true;
        public float heightmapPixelError { get; set; } = 5f;
        public int heightmapMaximumLOD { get; set; }
        public float basemapDistance { get; set; } = 1000f;
        public float treeLODBiasMultiplier { get; set; } = 1f;
        public int lightmapIndex { get; set; } = -1;
        public int realtimeLightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public Vector4 realtimeLightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public bool castShadows { get; set; } = true;
        public ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public MaterialType materialType { get; set; }
        public Material materialTemplate { get; set; }
        public Color legacySpecular { get; set; }
        public float legacyShininess { get; set; }
        public bool drawHeightmap { get; set; } = true;
        public bool drawTreesAndFoliage { get; set; } = true;
        public TerrainRenderFlags editorRenderFlags { get; set; } = TerrainRenderFlags.all;

        public float SampleHeight(Vector3 worldPosition) { return 0f; }
        public Vector3 GetPosition() { return transform.position; }
        public void AddTreeInstance(TreeInstance instance) { if (terrainData != null) terrainData.AddTree(instance); }
        public void SetNeighbors(Terrain left, Terrain top, Terrain right, Terrain bottom) { }
        public void Flush() { }
        public void ApplyDelayedHeightmapModification() { }
        public void GetClosestReflectionProbes(List<ReflectionProbeBlendInfo> result) { result.Clear(); }
        public void SetSplatMaterialPropertyBlock(MaterialPropertyBlock properties) { m_splat = new MaterialPropertyBlock(); if (properties != null) m_splat.CopyFrom(properties); }
        public void GetSplatMaterialPropertyBlock(MaterialPropertyBlock dest) { dest.CopyFrom(m_splat); }
    }
}
