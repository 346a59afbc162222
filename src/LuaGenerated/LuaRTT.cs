/*
 * Binds RTT to Lua in the same pattern, with a single property, pic: get_pic pushes it, and
 * set_pic assigns it from slot 2, clearing it on nil and casting anything else to RenderTexture,
 * so a value of another type becomes a Lua error. Initialize runs the same three phases. Register
 * puts the two accessors in the class table, and SetMtLink builds the module table named "RTT",
 * stores it in package.loaded["RTT"] and sets the global RTT only when the mapper accepts that
 * short name.
 */
using UnityEngine;
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaRTT
    {
        /// <summary>
        /// Returns 1 result; if slot 1 is not an RTT, the call ends in the "nullobj call" error
        /// instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pic(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                RTT self = o as RTT;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (self.pic == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, self.pic);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns 0, so Lua gets no results; an exception from the RenderTexture cast is reported
        /// through wlua_error and pic keeps its old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pic(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                RTT self = o as RTT;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    self.pic = (UnityEngine.RenderTexture)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.pic = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Holds the same dictionary reference as LuaStatic.objs, as in the other bindings.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<Int64,object> objs = LuaStatic.objs;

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(RTT));
                    break;
            }
        }

        /// <summary>
        /// Only get_pic and set_pic go into the class table, and pop(1) removes that table after
        /// RegisterClassTable.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("RTT_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_pic));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pic");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_pic));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pic");
            LuaStatic.RegisterClassTable(L, typeof(RTT));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
		{
            LuaDLL.setCurrentMtName("RTT_");
            // Follows the same stack sequence as the PropertyReference binding: class table,
            // module table carrying name "RTT" and __gc, then a third table set as its metatable
            // after createcstable runs on all three. The final pop(5) clears the class table,
            // module table, package, package.loaded and the extra module copy.
            LuaStatic.GetClassTable(L, typeof(RTT));
            if (LuaStatic.GetClassMetatable(L, typeof(RTT)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "RTT");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "RTT");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RTT"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "RTT");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(RTT));
			LuaDLL.lua_pop(L, 5);
		}
    }
}
