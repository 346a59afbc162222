using UnityEngine;

/// <summary>
/// One material effect for MaterialFxPlayer: the clip that animates the material properties, the
/// names of those properties and, index-aligned, whether each one is a color (else a float).
/// </summary>
public class MaterialFx : ScriptableObject
{
    public enum Mode
    {
        /// <summary>Stops every running effect and restores the materials first.</summary>
        StopOther = 0,
        /// <summary>Blends on a new, higher animation layer over the running effects.</summary>
        AxisN = 1,
    }

    public Mode mode;
    public AnimationClip clip;
    public string[] propertyNames = new string[0];
    public bool[] isColor = new bool[0];
}
