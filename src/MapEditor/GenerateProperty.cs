/*
 * Serializable spawn settings. A base class holds the description, template id, transform, scatter
 * size, random-position-group id and controller id, and subclasses for NPCs, mines and scene
 * objects add their own fields. The base class also holds static string keys for node and field
 * names, including keys for controllers, time conditions and random position groups.
 * GeneratePropertyViewer keeps the position and angles of its NPC and mine copies in step with its
 * transform.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MapEditor
{
    [System.Serializable]
    public class GenProperty
    {
        // 编辑器用关键字
        public static readonly string NPC_NODE = "npc_node";
        public static readonly string MINE_NODE = "mine_node";
        public static readonly string SCENE_OBJECT_NODE = "scene_object_node";
        public static readonly string CONTROLLER_NODE = "controller_node";

        /// <summary>
        /// These keys are static readonly, so all instances share them and they are not part of any
        /// serialized object.
        /// </summary>
        public static readonly string DESC = "desc";
        public static readonly string TID = "tid";
        public static readonly string COUNT = "count";

        /// <summary>
        /// The keys from here to EVENT_REGION use the same words as the fields of the base class
        /// and NPCGenProperty, for example REBORN_TIMES and m_RebornTimes.
        /// </summary>
        public static readonly string POS_TYPE = "pos_type";
        public static readonly string POS_X = "pos_x";
        public static readonly string POS_Y = "pos_y";
        public static readonly string POS_Z = "pos_z";
        public static readonly string DIR_X = "dir_x";
        public static readonly string DIR_Y = "dir_y";
        public static readonly string DIR_Z = "dir_z";
        public static readonly string HIERARCHY = "hierarchy";
        public static readonly string RADIUS = "radius";
        public static readonly string STRATEGY = "strategy";
        public static readonly string REBORN = "reborn";
        public static readonly string REBORN_TIMES = "reborn_times";
        public static readonly string REBORN_INTERVAL = "reborn_interval";
        public static readonly string CONTROLLER_INDEX = "controller_index";
        public static readonly string RAND_POS_LIST_ID = "rand_pos_list_id";
        public static readonly string AI_SCRIPT_PATH = "ai_script_path";
        public static readonly string BOARD_ID = "board_id";
        public static readonly string WAVE = "wave";
        public static readonly string INIT_STRATEGY = "init_strategy";
        public static readonly string INIT_BEHAVIOR = "init_behavior";
        public static readonly string INIT_ACTION = "init_action";
        public static readonly string INIT_POSTURE = "init_posture";
        public static readonly string INIT_LOCATOR = "init_locator";
        public static readonly string PATROL_ID = "patrol_id";
        public static readonly string IS_FAST_PATROL = "is_fast_patrol";
        public static readonly string PATROL_TYPE = "patrol_type";
        public static readonly string EVENT_REGION = "event_region";

        /// <summary>
        /// These keys use the same words as the MineGenProperty fields.
        /// </summary>
        public static readonly string AUTO_REBORN = "auto_reborn";
        public static readonly string MAX_NUMBER = "max_number";
        public static readonly string REFRESH_INTERVAL = "refresh_interval";

        public static readonly string MODEL_SIZE = "model_size";

        /// <summary>
        /// These keys use the same words as the ControllerProperty and ControllerTime fields, for
        /// example WAIT_TIME and m_WaitTime.
        /// </summary>
        public static readonly string INDEX = "index";
        public static readonly string CONTROLLER_ID = "controller_id";
        public static readonly string DEFAULT_ACTIVE = "default_active";
        public static readonly string WAIT_TIME = "wait_time";
        public static readonly string STOP_TIME = "stop_time";
        public static readonly string ACTIVE_TIME_RANGE = "active_time_range";
        public static readonly string REPEAT_ACTIVE = "repeat_active";
        public static readonly string IS_GLOBAL = "is_global";
        public static readonly string ONLY_MAIN_MIRROR = "only_main_mirror";
        public static readonly string TIME_VALID = "time_valid";
        public static readonly string TIME_TYPE = "time_type";
        public static readonly string TIME_MIN = "time_min";
        public static readonly string TIME_HOUR = "time_hour";
        public static readonly string TIME_DAY = "time_day";
        public static readonly string TIME_MONTH = "time_month";
        public static readonly string TIME_YEAR = "time_year";
        public static readonly string TIME_WEEKDAY = "time_weekday";

        /// <summary>
        /// These keys use the same words as the RandPosList and RandPos members: id, position and
        /// weight.
        /// </summary>
        public static readonly string RAND_POS_LIST_NODE = "rand_pos_list_node";
        public static readonly string ID = "id";
        public static readonly string POS_NODE = "pos_node";
        public static readonly string X = "x";
        public static readonly string Y = "y";
        public static readonly string Z = "z";
        public static readonly string WEIGHT = "weight"; 

        [Tooltip("注释")]
        public string m_Description;

        [Tooltip("刷新ID")]
        public int m_TemplateID = 0;

        /// <summary>
        /// GeneratePropertyViewer overwrites these every frame with the world position and local
        /// Euler angles, but only for its NPC and mine properties.
        /// </summary>
        public Vector3 m_Position = new Vector3();
        public Vector3 m_LocalEuler = new Vector3();

        [Tooltip("刷新直径")]
        public int m_ScatterDiameter = 0;

        /// <summary>
        /// Zero matches no group created by GenerateGroup.AddRandPosList, because ids from
        /// GetNextRandPosListId start at 1.
        /// </summary>
        [Tooltip("随机刷新组ID")]
        public int m_RandPosListID = 0;

        [Tooltip("控制器ID")]
        public int m_ControllerID = 0;
    }

    [System.Serializable]
    public class NPCGenProperty : GenProperty
    {
        [Tooltip("怪物策略")]
        public int m_Strategy = 0;

        [Tooltip("是否重生")]
        public bool m_IsReborn = false;

        [Tooltip("重生次数")]
        public int m_RebornTimes = 0;

        [Tooltip("重生间隔")]
        public int m_RebornInterval = 0;

        [Tooltip("脚本名称")]
        public string m_AIScriptPath;

        [Tooltip("版面ID")]
        public int m_BoardID = 0;

        [Tooltip("波次")]
        public int m_Wave = 0;

        [Tooltip("策略ID")]
        public int m_InitStrategy = 0;

        [Tooltip("初始行为")]
        public int m_InitBehavior = 0;

        [Tooltip("出生动作")]
        public int m_InitAction = 0;

        [Tooltip("初始姿态")]
        public int m_InitPosture = 0;

        [Tooltip("初始目标")]
        public int m_InitLocator = 0;

        [Tooltip("巡逻路径ID")]
        public int m_PatrolID = 0;

        [Tooltip("是否快速巡逻")]
        public bool m_IsFastPatrol = false;

        /// <summary>
        /// This field has no initializer, so it starts at the enum's zero value.
        /// </summary>
        [Tooltip("巡逻类型")]
        public NPC_PATROL_TYPE m_PatrolType;

        [Tooltip("关联的buff区域")]
        public int m_EventRegion = 0;

        [Tooltip("生成NPC或怪的数目")]
        public int m_GenerateNum = 1;
    }

    [System.Serializable]
    public class MineGenProperty : GenProperty
    {
        /// <summary>
        /// A new mine entry allows one instance, with auto rebirth on and a zero refresh interval.
        /// </summary>
        [Tooltip("刷新间隔")]
        public int m_RefreshInterval = 0;

        [Tooltip("自动重生")]
        public bool m_AutoReborn = true;

        [Tooltip("最大数量")]
        public int m_MaxNumber = 1;
    }

    /// <summary>
    /// GeneratePropertyViewer.Update does not copy the transform into this type's inherited
    /// position and angles, unlike the NPC and mine settings.
    /// </summary>
    [System.Serializable]
    public class SceneObjGenProperty : GenProperty
    {
        [Tooltip("模型大小")]
        public float m_ModelSize = 1.0f;
    }
}
