/*
 * Finishes the Lua binding for UnityEngine.Animator. It links the class table to a new table that
 * carries the type name and a __gc handler, and runs the Lua createcstable function over both. The
 * result is then published under package.loaded and, when the mapper accepts the short name, as a
 * global.
 */
using System;

using UnityEngine;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaAnimator
    {
        #region Store C# Object to Uint32Map
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        #endregion

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("Animator_");

			LuaStatic.GetClassTable(L, typeof(UnityEngine.Animator));
			if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Animator)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushstring(L, "Animator");
			LuaDLL.lua_setfield(L, -2, "name");

			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);

			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) reaches a different value because the stack grows by one after
            // every push, copying the class table, the named table and the fresh table, in that
            // order, as createcstable's three arguments.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UnityEngine.Animator");

			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Animator"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "Animator");
			}

		    LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Animator));
		    LuaDLL.lua_pop(L, 5);
		}
	}
}
