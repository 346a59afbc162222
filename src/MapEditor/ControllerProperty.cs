/*
 * Serializable plain data for one controller: its ids, activation and timing numbers, and two
 * separate time conditions held as ControllerTime objects.
 */
using UnityEngine;

namespace MapEditor
{
    [System.Serializable]
    public class ControllerTime
    {
        //时间生效开关
        public bool m_TimeValid = false;
        //时间类型
        public int m_TimeType = 0;

        public int m_TimeMin = 0;
        public int m_TimeHour = 0;
        public int m_TimeDay = 0;
        public int m_TimeMonth = 0;
        public int m_TimeYear = 0;
        public int m_TimeWeekday = 0;
    }

    [System.Serializable]
    public class ControllerProperty
    {
        public string m_Description;                       // 编辑器显示用：备注;
        public int m_Index;                                // 控制器初始关系序号（与策划表没有关系）
        public int m_ControllerID;                         // 控制器ID
        public bool m_DefaultActive = true;                // 默认开启或关闭
        public int m_WaitTime;                             // 延时开启时间
        public int m_StopTime;                             // 自动关闭时间
        public int m_ActiveTimeRange;                      // 控制器开启后的持续时间
        public int m_RepeatActive;                         // 重复开启次数
        public bool m_IsGlobal = false;                    // 全局生效
        public bool m_OnlyMainMirror;                      // 只在主镜像中起作用
        /// <summary>
        /// Each property creates its own ControllerTime instances. So a new ControllerProperty
        /// never has null time conditions, and editing one condition leaves the other untouched.
        /// </summary>
        public ControllerTime m_Time1 = new ControllerTime();
        public ControllerTime m_Time2 = new ControllerTime();
    }
}
