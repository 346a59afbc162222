/*
 * String constants naming the nodes and fields of the region data format, grouped as file header,
 * polygon vertices, shapes, regions, and per-region settings. Code that writes or reads this
 * format refers to these fields, so each name is spelled the same way everywhere.
 */
namespace MapEditor
{
    /// <summary>
    /// Holds only static fields; creating an instance gives nothing extra.
    /// </summary>
    public class RegionXMLNodeName
    {
        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the value at run
        /// time instead of compiling it in, but they cannot be used as case labels in a switch.
        /// </summary>
        public static readonly string HEADER = "REGION";                    // 标记文件头
        
        /// <summary>
        /// A vertices node holds a list of vertex nodes, each carrying x, y and z.
        /// </summary>
        public static readonly string VERTICES = "vertices";                // 多边形顶点数组标识
        public static readonly string VERTEX = "vertex";                    // 多边形顶点标识
        public static readonly string X = "x";                              // X坐标
        public static readonly string Y = "y";                              // Y坐标
        public static readonly string Z = "z";                              // Z坐标

        /// <summary>
        /// The shape names match the Rect, Circle and Polygon components; length, width and height
        /// go with Rect's fields, and radius and height go with Circle's.
        /// </summary>
        public static readonly string SHAPES = "shapes";                    // 形状数组标识
        public static readonly string RECT = "rect";                        // 矩形
        public static readonly string CIRCLE = "circle";                    // 圆形
        public static readonly string POLYGON = "polygon";                  // 多边形
        public static readonly string SHAPE = "shape";                      // 形状
        /// <summary>
        /// A polygon's vertex indices are kept as one value joined by VERTEX_SPLITTER, for example
        /// "0,1,2,3", each index pointing into the vertices list.
        /// </summary>
        public static readonly string VERTICES_INDEX = "vertices_index";    // 顶点索引
        public static readonly string VERTEX_SPLITTER = ",";                // 顶点索引分割符
        public static readonly string LEHGTH = "length";                    // 长度
        public static readonly string WIDTH = "width";                      // 宽度
        public static readonly string HEIGHT = "height";                    // 高度
        /// <summary>
        /// A circle's centre is stored only on the ground plane; its vertical extent is the
        /// separate height value.
        /// </summary>
        public static readonly string CENTER_X = "center_x";                // 圆形中心点X坐标
        public static readonly string CENTER_Z = "center_z";                // 圆形中心点Z坐标
        public static readonly string RADIUS = "radius";                    // 半径

        /// <summary>
        /// One region node name for each kind of region.
        /// </summary>
        public static readonly string REGIONS = "regions";                  // 区域数组标识
        public static readonly string PRECINCT = "precinct";                // 管辖区域
        public static readonly string MUSIC_REGION = "music_region";        // 音乐区域
        public static readonly string SANCTUARY = "sanctuary";              // 不可PK区
        public static readonly string AI_REGION = "ai_region";              // AI区
        public static readonly string BUFF_REGION = "buff_region";          // Buff区
        public static readonly string ENVIRONMENT_REGION = "environment_region";
        public static readonly string CG_REGION = "cg_region";

        /// <summary>
        /// Common region fields map to RegionData members: region_id to m_RegionID, name to
        /// m_RegionName and shape_index to the shape's shapeIndex, while display_name and priority
        /// belong to PrecinctRegionData.
        /// </summary>
        public static readonly string REGION = "region";                    // 区域
        public static readonly string REGION_ID = "region_id";              // 区域ID
        public static readonly string NAME = "name";                        // 区域名称
        public static readonly string DISPLAY_NAME = "display_name";        // 显示名称
        public static readonly string SHAPE_INDEX = "shape_index";          // 形状索引
        public static readonly string HIERARCHY = "hierarchy";              // 层级
        public static readonly string PRIORITY = "priority";                // 优先级
        /// <summary>
        /// Each reborn entry mirrors RebornData, but its position is stored with only x and z.
        /// </summary>
        public static readonly string REBORN = "reborn";                    // 复活点数组标识
        public static readonly string REBORN_X = "reborn_x";                // 复活点X坐标
        public static readonly string REBORN_Z = "reborn_z";                // 复活点Z坐标
        public static readonly string SCENE_TAG = "scene_tag";              // 场景Tag
        public static readonly string IN_BOARD = "in_board";                // 是否在留言板复活

        /// <summary>
        /// These four correspond to the fields of MusicRegionData.
        /// </summary>
        public static readonly string BGM_PATH_ID = "bgm_path_id";          // BGM的pathID
        public static readonly string IS_BGM_LOOP = "is_bgm_loop";          // BGM是否循环
        public static readonly string AMBIENT_SOUND_ID = "ambient_sount_id";        // 环境音乐的PathID
        public static readonly string IS_AMBIENT_SOUND_LOOP = "is_ambient_sound_loop";  // 环境音效是否循环
        /// <summary>
        /// The names from here on cover settings of other region kinds: buff and task triggers on
        /// entry and exit, faction and board, scene transfer, phase, sky, weather and CG playback.
        /// </summary>
        public static readonly string IS_PLAYER_VALID = "is_player_valid";     // 玩家进入是否有效
        public static readonly string IS_DIED_REGION = "is_died_region";        // 是否死亡区域
        public static readonly string SKILL_ENTER = "skill_enter";              // 进入技能
        public static readonly string SKILL_LEVEL_ENTER = "skill_level_enter";  // 进入技能等级
        public static readonly string SKILL_LEAVE = "skill_leave";              // 离开技能
        public static readonly string SKILL_LEVEL_LEAVE = "skill_level_leave";  // 离开技能等级
        public static readonly string MAX_NUM = "max_num";                      // 最大随机数量
        public static readonly string IS_NO_REPEAT = "is_no_repeat";            // 是否不允许重复buff
        public static readonly string TASK_ENTER = "task_enter";                // 进入任务
        public static readonly string TASK_LEAVE = "task_leave";                // 离开任务
        public static readonly string FACTION_MASK = "faction_mask";            // 阵营掩码
        public static readonly string BOARD_TYPE = "board_type";                // 留言板类型
        public static readonly string BOARD_ID = "board_id";                    // 留言板ID
        /// <summary>
        /// The transfer target is a scene plus a full x, y, z position, used when the transfer
        /// changes position.
        /// </summary>
        public static readonly string TRANS_SCENE = "trans_scene";              // 传送场景
        public static readonly string IS_TRANS_CHANGE_POS = "is_trans_change_pos";      // 传送是否改变位置
        public static readonly string TRANS_POS_X = "trans_pos_x";              // 传送坐标X
        public static readonly string TRANS_POS_Y = "trans_pos_y";              // 传送坐标Y
        public static readonly string TRANS_POS_Z = "trans_pos_z";              // 传送坐标Z
        public static readonly string PHASE_INDEX = "phase_index";              // 场景分区索引
        public static readonly string PHASE_COND = "phase_cond";                // 场景分区允许进入条件
        public static readonly string IS_ENTER_PHASE = "is_enter_phase";        // 是否为进入分区
        public static readonly string SKYBOX_FOG_PATH = "skybox_fog_path";      // 指定MapPreset中的SkyboxFog
        public static readonly string MAPPRESET_NAME = "mappreset_name";
        public static readonly string WEATHER_FX = "weather_fx";                // 天气特效 raining / stormy / ordinary
        public static readonly string WEATHER_PATH = "weather_path";            // 天气特效资源
        public static readonly string POSITION_TYPE = "position_type";          // 位置类型
        public static readonly string SKYBOX_EFFECT_PATH = "skybox_effect_path";    // 天空盒特效资源
        public static readonly string IS_PLAY_ONCE = "is_play_once";            // 是否只播放一次
        public static readonly string IS_LOOP = "is_loop";                      // 是否循环
        public static readonly string CG_PATH = "cg_path";                      // CG路径
    }
}
