/*
 * Empty ScriptableObject type with no fields or methods, so its assets hold no data.
 */
using UnityEngine;

public class UltimateBloomPathLocator : ScriptableObject{
}
