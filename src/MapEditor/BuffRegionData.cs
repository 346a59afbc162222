/*
 * Serializable region data that adds the following to RegionData: enter and leave skills and
 * tasks, a capacity, a faction mask, a scene transfer target with an optional new position, and
 * phase settings.
 */
using System;
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public class BuffRegionData : RegionData
    {
        [Tooltip("该区域是否考虑死亡")]
        public bool m_IsDiedRegion = false;

        [Tooltip("进入区域时，对进入者释放的技能ID")]
        public int m_SkillEnter = 0;

        [Tooltip("进入区域时，对进入者释放的技能等级")]
        public int m_SkillLevelEnter = 0;

        [Tooltip("离开区域时，对离开者释放的技能ID")]
        public int m_SkillLeave = 0;

        [Tooltip("离开区域时，对离开者释放的技能等级")]
        public int m_SkillLevelLeave = 0;

        [Tooltip("该区域的最大允许装载个数")]
        public int m_MaxNum = 0;

        [Tooltip("重复进入者不触发进入事件")]
        public bool m_IsNoRepeat = false;

        [Tooltip("进入区域时，直接附加到角色身上的任务ID")]
        public int m_TaskEnter = 0;

        [Tooltip("离开区域时，直接附加到角色身上的任务ID")]
        public int m_TaskLeave = 0;

        [Tooltip("生效阵营，0代表不限")]
        public int m_FactionMask = 0;

        [Tooltip("版面区域类型（暂时不用）")]
        public int m_BoardType = 0;

        [Tooltip("版面id（暂时不用）")]
        public int m_BoardID = 0;

        [Tooltip("传送区域目的地场景id")]
        public int m_TransScene = 0;

        [Tooltip("传送后玩家位置是否改变")]
        public bool m_IsTransChangePos = false;

        [Tooltip("改变以后的位置")]
        public Vector3 m_TransPos = new Vector3();

        [Tooltip("相位标记序号")]
        public int m_PhaseIndex = 0;

        [Tooltip("进入/退出相位")]
        public bool m_IsEnterPhase = false;

        [Tooltip("前提相位状态")]
        [SerializeField] public PhaseCondition m_PhaseCond = PhaseCondition.True;

        // 前提相位状态
        [System.Serializable]
        public enum PhaseCondition
        {
            /// <summary>
            /// Unity stores enum fields by their integer value, so True is saved as 0 and False as
            /// 1. Reordering these members changes the meaning of saved data.
            /// </summary>
            True,
            False
        }
    }
}
