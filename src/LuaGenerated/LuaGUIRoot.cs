/*
 * Exposes GUIRoot's static lookups to Lua. Each callback reads no stack slots, calls one GUIRoot
 * getter, and pushes the result through LuaStatic.AddGameObject2Lua, reporting one return value on
 * success. Register collects the five callbacks into a table, and SetMtLink publishes a module
 * under the name GUIRoot using the same stack layout as the other bindings.
 */
namespace LuaGenerated {
    using System;
    using System.Collections.Generic;
    using LuaInterface;

    public class LuaGUIRoot
    {
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUIRootObj(IntPtr L)
        {
            try
            {
                // No slots are read, so anything Lua passes, including a table passed by colon
                // syntax, is ignored.
                UnityEngine.GameObject o = GUIRoot.GetUIRootObj();
                // Both branches pass the same value, since o is null in the first, and the
                // callback reports one return value either way.
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                // An exception from the GUIRoot getter becomes a Lua error through wlua_error,
                // whose return value is the result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUIRoot(IntPtr L)
        {
            try
            {
                // This pushes the UIRoot component rather than its GameObject, using the same
                // pusher.
                UIRoot o = GUIRoot.GetUIRoot();
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCameraObj(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject o = GUIRoot.GetCameraObj();
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCamera(IntPtr L)
        {
            try
            {
                // GetCamera and GetUICamera pass Camera and UICamera components, so
                // AddGameObject2Lua receives components as well as GameObjects.
                UnityEngine.Camera o = GUIRoot.GetCamera();
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUICamera(IntPtr L)
        {
            try
            {
                UICamera o = GUIRoot.GetUICamera();
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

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
                // The mapper records typeof(GUIRoot), which SetMtLink later checks before setting
                // the global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(GUIRoot));
                break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("GUIRoot_");
            // Callbacks are stored under their C# method names; since none reads slot 1, dot and
            // colon calls behave alike.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, GetUIRootObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUIRootObj");
            LuaDLL.lua_pushcfunction(L, GetUIRoot);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUIRoot");
            LuaDLL.lua_pushcfunction(L, GetCameraObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCameraObj");
            LuaDLL.lua_pushcfunction(L, GetCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCamera");
            LuaDLL.lua_pushcfunction(L, GetUICamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUICamera");
            // The table goes to RegisterClassTable keyed by typeof(GUIRoot), and the pop drops the
            // copy left on the stack.
            LuaStatic.RegisterClassTable(L, typeof(GUIRoot));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("GUIRoot_");
            LuaStatic.GetClassTable(L, typeof(GUIRoot));
            if (LuaStatic.GetClassMetatable(L, typeof(GUIRoot)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "GUIRoot");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable receives the class table, the module table and the fresh table, and
            // the fresh table then becomes the module table's metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "GUIRoot");
            // The module is always stored in package.loaded.GUIRoot, but it becomes a global only
            // when the mapper knows the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("GUIRoot"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "GUIRoot");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(GUIRoot));
            // Five values remain from this method's pushes: class table, module table, package,
            // package.loaded and the final copy. All five are popped here.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
