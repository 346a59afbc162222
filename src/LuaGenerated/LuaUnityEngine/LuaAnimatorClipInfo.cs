/*
 * Exposes UnityEngine.AnimatorClipInfo to Lua through two callbacks that read clip and weight from
 * the struct at argument 1 and push the value. Initialize dispatches on the phase. Register stores
 * a table of those getters as the class table, SetMtLink fetches that table to build and publish
 * the named table, and the last phase records the type with the string-to-type mapper.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaAnimatorClipInfo
    {
        #region Store C# Object to Uint32Map
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so entries are shared rather
        /// than copied.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        #endregion

        #region __Index Setter/Getter C# functions
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clip(IntPtr L)
        {
            try
            {
                // The cast unboxes the struct from argument 1; a value of another type throws
                // InvalidCastException, which the catch turns into a Lua error through wlua_error.
                UnityEngine.AnimatorClipInfo self = (UnityEngine.AnimatorClipInfo)(LuaInterface.Funcs.GetObj(L, 1));
                // Unity overloads == for its objects, so a destroyed clip also counts as null here
                // and Lua receives null rather than the destroyed object.
                if(self.clip==null) { LuaStatic.AddGameObject2Lua(L, null); }else { LuaStatic.AddGameObject2Lua(L, self.clip); }
                // Returning 1 tells Lua the callback left one result on the stack.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_weight(IntPtr L)
        {
            try
            {
                UnityEngine.AnimatorClipInfo self = (UnityEngine.AnimatorClipInfo)(LuaInterface.Funcs.GetObj(L, 1));
                LuaDLL.lua_pushnumber(L, self.weight);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);

            }
        }
        #endregion

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;

                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    {
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AnimatorClipInfo));
                    }
                    break;
            }
        }

        #region Push into Lua

        const string metaName = "AnimatorClipInfo_";

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName(metaName);

            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, get_clip);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clip");

            LuaDLL.lua_pushcfunction(L, get_weight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_weight");

            // Stores the getter table under this type, the one SetMtLink later fetches with
            // GetClassTable; the pop of one that follows expects that table to still be on top.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AnimatorClipInfo));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("AnimatorClipInfo_");

			LuaStatic.GetClassTable(L, typeof(UnityEngine.AnimatorClipInfo));
			if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AnimatorClipInfo)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushstring(L, "AnimatorClipInfo");
			LuaDLL.lua_setfield(L, -2, "name");

			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);

			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The pcall consumes its function and three arguments and returns nothing, leaving the
            // fresh table on top to become the metatable of the named table.
            LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// An entry in package.loaded lets Lua code obtain the table through require with this
			// name.
			LuaDLL.lua_setfield(L, -2, "UnityEngine.AnimatorClipInfo");

			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimatorClipInfo"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "AnimatorClipInfo");
			}

		    LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AnimatorClipInfo));
		    // Pops the class table, the named table, package, loaded and the copy pushed just
		    // above.
		    LuaDLL.lua_pop(L, 5);
		}
        #endregion
    }

}
