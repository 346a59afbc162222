using UnityEngine;

#if UNITY_3_5
using Vector3 = Vector3f;
#endif

namespace LuaInterface {
    public class LuaConst {

        //导出代码前，先导出其它脚本Dll，导出后，查找代码中LuaInterface.LuaConst替换为*.LuaConst其中*表示dll的名字
        public const string openLuaDir = "/Scripts/System/LuaScript/script";   //lua文件夹路径
        public const string openLuaCore = "/Scripts/System/LuaScript/script/Lua/Core";   //Core lua文件夹路径
        public const string openLuaGenDir = "/Scripts/System/LuaScript/gen";  //生成lua路径
        public const string openResDir = "Lua"; // Resource Load Base Path
        public const string toluaExportPath = "/Scripts/System/LuaScript/script/LuaGenerated";  //tolua导出路径
        public const string uiLuaControlMenu = "LuaInterface/CreateUIScript";
        public const string uiCsControlMenu = "LuaInterface/CreateCsScript";
    }
}
