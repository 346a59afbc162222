/*
 * Holds one public field per shader property an effect can animate and returns the field for a
 * given property name, with a fixed fallback for unknown names; MaterialFxPlayer reads these
 * values every frame while its clips play and writes them onto materials.
 */
using UnityEngine;
using System;

public class MaterialParameters : MonoBehaviour {

	/// <summary>
	/// Names that IsColorProperity treats as colours; each matches a Color field below.
	/// </summary>
	private static string[] colorProperities = new string[]{
		"_colDiffuse",
		"_colAmbient2",
		"_colMtlSpecular",
		"_RimColor",
		"_colAniso",
		"_SelfIlluminateColor",
		"_colDiffuseFactor",
        "_Color",
        "_EmissionColor"
    };

	/// <summary>
	/// Float property names matching the float fields below.
	/// </summary>
	private static string[] floatProperities = new string[]{
		"_fDiffusePower",
		"_SpecularMultiple",
		"_RimSpecular",
		"_RimDiffuse",
		"_Roughness",
		"_AnisoMultiple",
		"_SelfIlluminated"
	};

    /// <summary>
    /// Field names equal the shader property names, so one string selects both the field here and
    /// the material property.
    /// </summary>
    public Color _colDiffuse;
    public Color _colAmbient2;

    public float _fDiffusePower;
    public float _SpecularMultiple;

    public Color _colMtlSpecular;
    public Color _RimColor;

    public float _RimSpecular;
    public float _RimDiffuse;
    public float _Roughness;

    public Color _colAniso;
    public float _AnisoMultiple;

    public Color _SelfIlluminateColor;
    public float _SelfIlluminated;

    public Color _colDiffuseFactor;

    [Header("PBR Shader")]
    public Color _Color;

    [Header("PBR Shader")]
    public Color _EmissionColor;

    /// <summary>
    /// Checks only the colour list, so float names and unknown names both return false.
    /// </summary>
    public bool IsColorProperity(string properity)
    {
        return Array.IndexOf(colorProperities, properity) != -1;
    }

    /// <summary>
    /// Uses ordinal, case-sensitive comparison; a name not listed returns 0, so a misspelled float
    /// property drives the material value to zero.
    /// </summary>
    public float GetValue(string properity)
    {
        if (properity == "_fDiffusePower")
        {
            return _fDiffusePower;
        }
        else if (properity == "_SpecularMultiple")
        {
            return _SpecularMultiple;
        }
        else if (properity == "_RimSpecular")
        {
            return _RimSpecular;
        }
        else if (properity == "_RimDiffuse")
        {
            return _RimDiffuse;
        }
        else if (properity == "_Roughness")
        {
            return _Roughness;
        }
        else if (properity == "_AnisoMultiple")
        {
            return _AnisoMultiple;
        }
        else if (properity == "_SelfIlluminated")
        {
            return _SelfIlluminated;
        }
        return 0;
    }

    /// <summary>
    /// Same lookup for colours; an unrecognised name returns magenta.
    /// </summary>
    public Color GetColor(string properity)
    {
        if (properity == "_colDiffuse")
        {
            return _colDiffuse;
        }
        else if (properity == "_colAmbient2")
        {
            return _colAmbient2;
        }
        else if (properity == "_colMtlSpecular")
        {
            return _colMtlSpecular;
        }
        else if (properity == "_RimColor")
        {
            return _RimColor;
        }
        else if (properity == "_colAniso")
        {
            return _colAniso;
        }
        else if (properity == "_SelfIlluminateColor")
        {
            return _SelfIlluminateColor;
        }
        else if (properity == "_colDiffuseFactor")
        {
            return _colDiffuseFactor;
        }
        else if (properity == "_Color")
        {
            return _Color;
        }
        else if (properity == "_EmissionColor")
        {
            return _EmissionColor;
        }
        return Color.magenta;
    }
}
