/*
 * Components that tag a region object with its function: an abstract base holding type, shape,
 * per-type ID and editor name, and subclasses adding the settings for precinct, sanctuary and
 * music regions.
 */
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public abstract class RegionData : MonoBehaviour
    {
        public REGION_FUNCTION_TYPE m_DataType;
        public Shape m_Shape;

        [Tooltip("区域ID，每种类型的区域ID必须保证唯一")]
        public int m_RegionID;

        [Tooltip("区域名称，用于区分每个区域，不对外显示")]
        public string m_RegionName = "New Region";

        public void UpdateGameObjectName()
        {
            // Builds the name from type, ID and name; for example Precinct, 3 and "New Region"
            // give "Precinct3: New Region".
            gameObject.name = string.Format("{0}{1}: {2}", 
                            m_DataType, m_RegionID, m_RegionName);
        }
        
    }

    [System.Serializable]
    public class PrecinctRegionData : RegionData
    {
        [Tooltip("优先级，数字越高优先级越高")]
        public int m_Priority = 0;

        [Tooltip("区域显示名称，玩家所看到的名称")]
        public string m_DisplayName = "未知区域";

        //死亡复活描点
        public RebornData[] m_RebornDatas = new RebornData[0];   

        [System.Serializable]
        public class RebornData
        {
            /// <summary>
            /// One respawn point; the XML names list reborn_x and reborn_z, scene_tag, faction_mask
            /// and in_board for these fields.
            /// </summary>
            public int sceneTag = 0;
            public int factionMask = 0;
            public bool inBoard = false;
            public Vector3 rebornPosition = new Vector3();
        }
    }

    [System.Serializable]
    public class SanctuaryRegionData : RegionData
    {
    }

    [System.Serializable]
    public class MusicRegionData : RegionData
    {
        [Tooltip("BGM的PathID")]
        public int m_BGMPathID = 0;
        [Tooltip("环境音效PathID")]
        public int m_AmbientSoundID = 0;
        [Tooltip("BGM是否循环")]
        public bool m_IsBGMLoop = true;
        [Tooltip("环境音效是否循环")]
        public bool m_IsAmbientSoundLoop = true;        
    }
}
