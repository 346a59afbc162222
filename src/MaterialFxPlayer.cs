/*
 * Plays material effect clips on an Animation component and copies the animated MaterialParameters
 * values onto the materials of the renderers under its parent. Play collects those materials and
 * snapshot copies on first use, adds the clip, registers its property names and starts it. Update
 * then writes the tracked colours and floats to every collected material each frame, drops
 * finished effects and restores properties that no remaining effect uses. Once no clip is playing,
 * all materials are restored from the snapshots and the component disables itself.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// VFX_Animation法线生产指南:
/// 1.在Mesh的动画导入界面,把Normals调整为:    import==>calculate   Smoothing Angle==>60
/// 2.选中Mesh,把它的mesh Compression 设置为none
/// 3.把动画的Sample Rate设置为60
/// 注:调整完以上设置后,导出的动画总大小可能会变大,可以通过设置骨骼动画的Length来控制
/// </summary>
[RequireComponent(typeof(Animation))]
[RequireComponent(typeof(MaterialParameters))]
public class MaterialFxPlayer : MonoBehaviour {

    /// <summary>
    /// Material instances driven by the effects, index-aligned with oriMaterials; null after
    /// ReleaseMats.
    /// </summary>
    private List<Material> mats;

    private Animation ani;

    private MaterialParameters materialParameters;

    /// <summary>
    /// Copies of each entry in mats taken before any effect ran, used to put values back.
    /// </summary>
    private Material[] oriMaterials;

    private bool[] IsColorProperity;

    private bool IsPlaying;

    /// <summary>
    /// Effects still running; their property names decide which values stay driven.
    /// </summary>
    private List<MaterialFx> currentFxs;
    /// <summary>
    /// Property names written each frame, each listed once however many effects use it.
    /// </summary>
    private List<string> colorProperities;
    private List<string> floatProperities;

    /// <summary>
    /// Layer given to the latest AxisN effect; Cleanup resets it to 0.
    /// </summary>
    private int currentLayer;  

    void Awake()
    {
        materialParameters = GetComponent<MaterialParameters>();
        if (materialParameters == null)
        {
            materialParameters = gameObject.AddComponent<MaterialParameters>();
        }
        ani = GetComponent<Animation>();
        if (ani == null)
        {
            ani = gameObject.AddComponent<Animation>();
        }
        ani.playAutomatically = false;

        currentFxs = new List<MaterialFx>();
        colorProperities = new List<string>(); ;
        floatProperities = new List<string>(); ;
    }
    void Update()
    {
        if (!IsPlaying)
        {
            return;
        }
        // While any clip plays, push the current MaterialParameters value of every tracked
        // property onto all collected materials.
        if (ani.isPlaying)
        {
            foreach (string properity in colorProperities)
            {
                Color color = materialParameters.GetColor(properity);
                foreach (Material mat in mats)
                {
                    mat.SetColor(properity, color);
                }
            }
            foreach (string properity in floatProperities)
            {
                float value = materialParameters.GetValue(properity);
                foreach (Material mat in mats)
                {
                    mat.SetFloat(properity, value);
                }
            }
            // Walks backwards so RemoveAt does not shift entries still to be checked; the finished
            // effect leaves currentFxs before RemoveProperities so it is not counted as another
            // user of its own properties.
            for (int i = currentFxs.Count - 1; i >= 0; i--)
            {
                if (!ani.IsPlaying(currentFxs[i].clip.name))
                {
                    var fx = currentFxs[i];
                    currentFxs.RemoveAt(i);
                    RemoveProperities(fx);
                }
            }
        }
        else
        {
            // Nothing is playing: restore every material and stop updating until the next Play
            // enables the component again.
            Cleanup();
            IsPlaying = false;
            enabled = false;
        }
    }

    /// <summary>
    /// Resets tracking and the layer counter and copies snapshot values back, keeping the snapshots
    /// for reuse.
    /// </summary>
    void Cleanup()
    {
        colorProperities.Clear();
        floatProperities.Clear();
        currentLayer = 0;
        currentFxs.Clear();
        SetMaterialToOris(false);
    }
    /// <summary>
    /// For each property of the effect that no effect in currentFxs still uses, restores the
    /// snapshot value and stops driving it; callers remove fx from currentFxs first.
    /// </summary>
    void RemoveProperities(MaterialFx fx)
    {
        for (int i = 0; i < fx.propertyNames.Length; i++)
        {
            if (!IsUsedByOtherFx(fx.propertyNames[i]))
            {
                SetPropertyBack(fx.propertyNames[i], fx.isColor[i]);
                if (fx.isColor[i])
                {
                    colorProperities.Remove(fx.propertyNames[i]);
                }
                else
                {
                    floatProperities.Remove(fx.propertyNames[i]);
                }
            }
        }
    }
    bool IsUsedByOtherFx(string propertyName)
    {
        foreach (MaterialFx fx in currentFxs)
        {
            if (Array.IndexOf(fx.propertyNames, propertyName) != -1)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Sorts the effect's names into the colour or float list by isColor, which has to be
    /// index-aligned with propertyNames; names already listed are skipped.
    /// </summary>
    void AddProperities(MaterialFx fx)
    {
        for (int i = 0; i < fx.propertyNames.Length; i++)
        {
            if (fx.isColor[i])
            {
                if (!colorProperities.Contains(fx.propertyNames[i]))
                {
                    colorProperities.Add(fx.propertyNames[i]);
                }
            }
            else
            {
                if (!floatProperities.Contains(fx.propertyNames[i]))
                {
                    floatProperities.Add(fx.propertyNames[i]);
                }
            }
        }
    }
    /// <summary>
    /// Restores one property only on materials where both snapshot and live material have it,
    /// relying on mats and oriMaterials sharing indices.
    /// </summary>
    void SetPropertyBack(string propertyName, bool isColor)
    {
        for (int i = 0; oriMaterials != null && i < oriMaterials.Length; i++)
        {
            if (oriMaterials[i].HasProperty(propertyName) && mats[i].HasProperty(propertyName))
            {
                if (isColor)
                {
                    mats[i].SetColor(propertyName, oriMaterials[i].GetColor(propertyName));
                }
                else
                {
                    mats[i].SetFloat(propertyName, oriMaterials[i].GetFloat(propertyName));
                }
            }
        }
    }

	/// <summary>
	/// Copies every snapshot back onto its live material, skipping destroyed ones; with bRelease it
	/// also destroys the snapshots and disables the component, so the next Play gathers materials
	/// again.
	/// </summary>
	public void SetMaterialToOris(bool bRelease)
	{
        if (oriMaterials != null)
        {
            for (int i = 0; i < oriMaterials.Length; i++)
            {
                if (mats[i])
                {
                    mats[i].CopyPropertiesFromMaterial(oriMaterials[i]);
                }
            }
        }
        if (bRelease)
        {
            ReleaseMats();
            enabled = false;
        }
    }

    /// <summary>
    /// Takes materials from non-particle renderers under the parent that have at least one effect
    /// property, then snapshots each into a new Material flagged DontSave and NotEditable.
    /// Renderer.materials returns per-renderer instances, so changes stay off the shared assets.
    /// </summary>
    void GetMats()
    {
        Transform parent = this.transform.parent;
        mats = new List<Material>();
        if (!parent)
        {
            // With no parent, mats stays empty and oriMaterials is left as it was.
            return;
        }
        Renderer[] renderers = parent.GetComponentsInChildren<Renderer>();
        foreach (var r in renderers)
        {
            if (r is ParticleSystemRenderer || r is ParticleRenderer)
            {
                continue;
            }
            foreach (var mat in r.materials)
            {
                if (!IsThisMatSupportMatFx(mat))
                {
                    continue;
                }
                mats.Add(mat);
            }
        }
        oriMaterials = new Material[mats.Count];
        for (int i = 0; i < oriMaterials.Length; i++)
        {
            Material originalMat = new Material(mats[i]);
            originalMat.hideFlags = HideFlags.DontSave | HideFlags.NotEditable;
            originalMat.CopyPropertiesFromMaterial(mats[i]);
            oriMaterials[i] = originalMat;
        }
    }

    bool IsThisMatSupportMatFx(Material mat)
    {
        return mat.HasProperty("_SelfIlluminateColor")
            || mat.HasProperty("_colDiffuse")
            || mat.HasProperty("_RimColor")
            || mat.HasProperty("_colDiffuseFactor")
            || mat.HasProperty("_Color")
            || mat.HasProperty("_EmissionColor");

    }

    /// <summary>
    /// Destroys only the snapshot copies this class created and drops both lists.
    /// </summary>
    void ReleaseMats()
    {
        if (oriMaterials != null)
        {
            foreach (Material omat in oriMaterials)
            {
                UnityEngine.Object.Destroy(omat);
            }
            oriMaterials = null;
        }
        mats = null;
    }

    public void Play(MaterialFx matFx)
    {
        if (ani == null)
        {
            return;
        }
        enabled = true;
        // A missing parent leaves oriMaterials null so the next Play retries, while an empty array
        // from a parent without matching renderers is kept.
        if (oriMaterials == null)
	{
            GetMats();
        }

        // The clip is added under its own name once and found by that name afterwards.
        if (this.ani[matFx.clip.name] == null)
        {
            this.ani.AddClip(matFx.clip, matFx.clip.name);
        }
        UnityEngine.AnimationState state = this.ani[matFx.clip.name];

        state.wrapMode = WrapMode.Once;
        // AxisN puts each new effect on a higher layer so it blends over those running; three
        // AxisN plays get layers 1, 2 and 3.
        if (matFx.mode == MaterialFx.Mode.AxisN)
        {
            this.currentLayer += 1;
            state.layer = this.currentLayer;
            state.blendMode = AnimationBlendMode.Blend;
        }
        else if (matFx.mode == MaterialFx.Mode.StopOther)
        {
            // StopOther stops every clip, clears the driven property lists and restores all
            // materials before this effect starts on the current layer.
            state.layer = this.currentLayer;
            state.blendMode = AnimationBlendMode.Blend;

            colorProperities.Clear();
            floatProperities.Clear();
            gameObject.GetComponent<Animation>().Stop();
            this.SetMaterialToOris(false);
        }

        AddProperities(matFx);
        // Playing an effect that is still running rewinds it instead of tracking it twice.
        if(!currentFxs.Contains(matFx))
        {
		currentFxs.Add(matFx);
	}
	else if(ani.IsPlaying(matFx.clip.name))
	{
		ani.Rewind(matFx.clip.name);
	}
        ani.Play(matFx.clip.name);

        IsPlaying = true;
    }

    /// <summary>
    /// Without an argument, stops all clips and restores everything; IsPlaying stays set, so the
    /// next Update finds nothing playing and disables the component. With an effect, acts only if
    /// it is tracked and its clip is still playing.
    /// </summary>
    public void Stop(MaterialFx fx = null)
    {
        if (fx == null)
        {
            ani.Stop();
            Cleanup();
        }
        else
        {
            if (currentFxs.Contains(fx) && ani.IsPlaying(fx.clip.name))
            {
                ani.Stop(fx.clip.name);
                currentFxs.Remove(fx);
                RemoveProperities(fx);
            }
        }
    }

    /// <summary>
    /// Restores and releases the current snapshots, then gathers materials from the renderers now
    /// under the parent; the component stays disabled until the next Play.
    /// </summary>
    public void OnModelChanged()
    {
        SetMaterialToOris(true);
        GetMats();
    }

    /// <summary>
    /// Frees the snapshot copies; material values are not restored here.
    /// </summary>
    void OnDestroy()
    {
        ReleaseMats();
    }
}
