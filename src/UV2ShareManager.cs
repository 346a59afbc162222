/*
 * Reapplies stored lightmap index and scale-offset values to target renderers, and can group those
 * renderers for static batching. Each UV2Data entry names a target renderer and the lightmap
 * values to give it. Load offsets the stored index by a start index. When batching is requested,
 * it parents renderers under one group object per lightmap index and shared material, and a
 * coroutine then combines the groups one per frame.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class UV2ShareManager : MonoBehaviour
{

    /// <summary>
    /// Entry for one target renderer. Load does not use the source fields, and canCombine lets an
    /// entry opt out of batching.
    /// </summary>
    [Serializable]
    public class UV2Data
    {
        public int sourceObjInstanceID;
        public MeshRenderer sourceObj;

        public int targetObjInstanceID;
        public MeshRenderer targetObj;

        public int lightmapIndex;
        public Vector4 lightmapScaleOffset;

        public bool canCombine = true;

        /// <summary>
        /// Copies every field except the target ones, so the entry keeps its own target and takes
        /// the other entry's source and lightmap values.
        /// </summary>
        public void UpdateValue(UV2Data uvData)
        {
            this.sourceObj = uvData.sourceObj;
            this.sourceObjInstanceID = uvData.sourceObjInstanceID;
            this.lightmapIndex = uvData.lightmapIndex;
            this.lightmapScaleOffset = uvData.lightmapScaleOffset;
            this.canCombine = uvData.canCombine;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Two entries are equal when they point at the same target renderer, whatever their other
        /// values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is UV2Data)
            {
                return (obj as UV2Data).targetObj == targetObj;
            }
            return false;
        }

        public static bool operator ==(UV2Data a, UV2Data b)
        {
            // Handles null on the left, so comparing with null does not call Equals on a null
            // entry.
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(UV2Data a, UV2Data b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            string str = "targetObj:" + this.targetObj + "\r\n";
            str += "targetObjInstanceID:" + this.targetObjInstanceID + "\r\n";
            str += "lightmapIndex:" + this.lightmapIndex + "\r\n";
            str += string.Format("lightmapScaleOffset:({0}, {1}, {2}, {3})\r\n", this.lightmapScaleOffset.x.ToString("f6"), this.lightmapScaleOffset.y.ToString("f6"), this.lightmapScaleOffset.z.ToString("f6"), this.lightmapScaleOffset.w.ToString("f6"));
            str += "sourceObj:" + this.sourceObj + "\r\n";
            str += "sourceObjInstanceID:" + this.sourceObjInstanceID + "\r\n";
            str += "canCombine:" + this.canCombine + "\r\n";
            return str;
        }
    }

    public MeshRenderer index0Renderer;

    public Terrain index0Terrain;

    [HideInInspector]
    public List<UV2Data> data = new List<UV2Data>();


    [HideInInspector]
    public List<Transform> batchRoots = new List<Transform>();

    public void Load(bool wantBatch = false, int lightmapStartIndex = -2)
    {
        // -2 means the start index is picked automatically: from index0Renderer, else from
        // index0Terrain, else 0 with an error logged.
        if (lightmapStartIndex == -2)
        {
            if(index0Renderer!=null)
                lightmapStartIndex = index0Renderer.lightmapIndex;
            else if(index0Terrain!=null)
                lightmapStartIndex = index0Terrain.lightmapIndex;
            else
            {
                Debug.LogError("UV2ShareManager.Load: field index0Renderer and index0Terrain is null,Set lightmapStartIndex to 0!");
                lightmapStartIndex = 0;
            }
        }
        Dictionary<int, Dictionary<Material, List<Renderer>>> batchDic = new Dictionary<int, Dictionary<Material, List<Renderer>>>();
        Dictionary<int, Dictionary<Material, Transform>> batchRootDic = new Dictionary<int, Dictionary<Material, Transform>>();
        for (int i = 0; i < data.Count; i++)
        {
            if (data[i] != null && data[i].targetObj)
            {
                data[i].targetObj.enabled = true;
                // Stored indices are relative: a stored 3 with a start of 5 gives the renderer
                // lightmap 8.
                data[i].targetObj.lightmapIndex = data[i].lightmapIndex+lightmapStartIndex;
                data[i].targetObj.lightmapScaleOffset = data[i].lightmapScaleOffset;
                if (data[i].canCombine && wantBatch)
                {
                    // Groups are keyed by the stored relative index. Within one call every entry
                    // gets the same offset, so this gives the same groups as the final indices
                    // would.
                    if (!batchDic.ContainsKey(data[i].lightmapIndex))
                    {
                        batchDic.Add(data[i].lightmapIndex, new Dictionary<Material, List<Renderer>>());
                        batchRootDic.Add(data[i].lightmapIndex, new Dictionary<Material, Transform>());
                    }
                    // A renderer without a shared material keeps its lightmap values but joins no
                    // group.
                    if (data[i].targetObj.sharedMaterial)
                    {
                        if (!batchDic[data[i].lightmapIndex].ContainsKey(data[i].targetObj.sharedMaterial))
                        {
                            batchDic[data[i].lightmapIndex].Add(data[i].targetObj.sharedMaterial, new List<Renderer>());
                            // The first renderer of each index and material pair creates its group
                            // object under this one and records it in batchRoots.
                            Transform rootTransform = new GameObject("BatchGroup" + data[i].lightmapIndex + ":" + data[i].targetObj.sharedMaterial.name).transform;
                            rootTransform.parent = this.transform;
                            batchRoots.Add(rootTransform);
                            batchRootDic[data[i].lightmapIndex].Add(data[i].targetObj.sharedMaterial, rootTransform);
                        }
                        batchDic[data[i].lightmapIndex][data[i].targetObj.sharedMaterial].Add(data[i].targetObj);
                        // Reparenting puts the renderer under its group, so the combine of that
                        // root includes it.
                        data[i].targetObj.transform.parent = batchRootDic[data[i].lightmapIndex][data[i].targetObj.sharedMaterial];
                    }
                }
            }
        }

        if(wantBatch)
            StartCoroutine(CombineOneByOne());
    }

    IEnumerator CombineOneByOne()
    {
        // Yielding after each root spreads the combines over frames, one group per frame.
        // Destroyed roots are skipped but still take a frame.
        for (int i = 0; i < batchRoots.Count; i++)
        {
            if (batchRoots[i])
            {
                StaticBatchingUtility.Combine(batchRoots[i].gameObject);
            }
            yield return null;
        }
    }
}
