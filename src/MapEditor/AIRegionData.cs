/*
 * Marks a serializable region type that adds no fields of its own to RegionData.
 */
using System;
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public class AIRegionData: RegionData
    {
    }
}
