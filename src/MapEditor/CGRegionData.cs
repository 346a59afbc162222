/*
 * Serializable region data that adds play-once and loop flags and a CGLuaDrama reference, null by
 * default, to RegionData.
 */
using System;
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public class CGRegionData : RegionData
    {
        [Tooltip("CG播放是否只播放一次")]
        public bool m_isPlayOnce = false;

        [Tooltip("CG播放是否循环")]
        public bool m_isLoop = false;

        [Tooltip("CG Prefab")]
        public CGLuaDrama m_CGDrama = null;
    }
}
