/*
 * Exposes ECReturnComponent to Lua through static callbacks that read or write its nType,
 * TargetObj, TargetPanelName, TargetObjName and nPriority members, plus one that calls
 * InvokeClick. Every callback takes the component as Lua argument 1 and, for setters, the new
 * value as argument 2, and returns how many results it pushed. Initialize runs in phases: Register
 * builds the table of callbacks and stores it as the class table, and SetMtLink later fetches that
 * class table and wires up metatables, package.loaded and an optional global.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaECReturnComponent
    {
        /// <summary>
        /// Callback pattern shared by every accessor below: a null or destroyed target raises a Lua
        /// error with a traceback, and any managed exception is caught and passed to wlua_error
        /// instead of unwinding through native Lua frames.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_nType(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                // Casting both sides to UnityEngine.Object uses Unity's overloaded equality, so a
                // component that has been destroyed but still referenced also counts as null here.
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The enum is pushed as its underlying int, so Lua sees a plain number, not a
                // name.
                LuaDLL.lua_pushinteger(L, (int)o.nType);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_nType(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The C# cast to the enum does no range check: any integer from Lua is stored,
                // even one that matches no defined member.
                o.nType = (ECReturnComponent.TargetType)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_TargetObj(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Unity's equality also treats a destroyed TargetObj as null, so Lua gets the null
                // path rather than a reference to a dead object.
                if ((UnityEngine.Object)o.TargetObj == (UnityEngine.Object)null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o.TargetObj);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_TargetObj(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Both an absent argument 2 and an explicit nil clear the reference; a call such
                // as obj:set_TargetObj() therefore sets TargetObj to null.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The explicit cast throws InvalidCastException when argument 2 resolves to
                    // something other than a GameObject; the catch below turns that into a Lua
                    // error and TargetObj keeps its old value.
                    o.TargetObj = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    o.TargetObj = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_TargetPanelName(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, o.TargetPanelName);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_TargetPanelName(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The string read from argument 2 is stored as returned by lua_tostring, with no
                // trimming or validation.
                o.TargetPanelName = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_TargetObjName(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, o.TargetObjName);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_TargetObjName(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.TargetObjName = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_nPriority(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, o.nPriority);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_nPriority(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The value read from Lua is narrowed to int; a number beyond the int range does
                // not fit and its high bits are lost.
                o.nPriority = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InvokeClick(IntPtr L)
        {
            try
            {
                ECReturnComponent o = Funcs.GetObj(L, 1) as ECReturnComponent;
                if ((UnityEngine.Object)o == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Returns 0 because nothing is pushed back to Lua; any result of the C# method is
                // discarded.
                o.InvokeClick();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Callers run this once per phase; SetMtLink reads the class table that Register stores,
        /// so LUA_REGISTER has to come before LUA_SET_MTLINK. An initializeType not listed in the
        /// switch does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
                    // Records the type so that later lookups by its short name succeed, which the
                    // IsValidTypeShortName check in SetMtLink relies on before it creates a
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ECReturnComponent));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("ECReturnComponent_");
            // The new table stays just below each pushed function, which is why every field is set
            // on index -2; the lua_pop of one slot at the end balances this lua_newtable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_nType);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_nType");
            LuaDLL.lua_pushcfunction(L, set_nType);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_nType");

            LuaDLL.lua_pushcfunction(L, get_TargetObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_TargetObj");
            LuaDLL.lua_pushcfunction(L, set_TargetObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_TargetObj");

            LuaDLL.lua_pushcfunction(L, get_TargetPanelName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_TargetPanelName");
            LuaDLL.lua_pushcfunction(L, set_TargetPanelName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_TargetPanelName");

            LuaDLL.lua_pushcfunction(L, get_TargetObjName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_TargetObjName");
            LuaDLL.lua_pushcfunction(L, set_TargetObjName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_TargetObjName");

            LuaDLL.lua_pushcfunction(L, get_nPriority);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_nPriority");
            LuaDLL.lua_pushcfunction(L, set_nPriority);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_nPriority");
            
            LuaDLL.lua_pushcfunction(L, InvokeClick);
            LuaDLL.wlua_setcfuncfield(L, -2, "InvokeClick");
            // The finished table of get_/set_ callbacks and InvokeClick becomes the class table
            // that GetClassTable returns for this type.
            LuaStatic.RegisterClassTable(L, typeof(ECReturnComponent));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("ECReturnComponent_");
            LuaStatic.GetClassTable(L, typeof(ECReturnComponent));
            // When a class metatable exists it is pushed, attached to the class table at -2 and
            // popped, so the stack again holds only the class table.
            if (LuaStatic.GetClassMetatable(L, typeof(ECReturnComponent)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack after this: class table, then a new table carrying the type name and a __gc
            // handler that runs when Lua collects the userdata.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "ECReturnComponent");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // A third table is pushed; with createcstable on top, each pushvalue(-4) reaches one
            // slot deeper, so the three copies are the class table, the name/__gc table and the
            // third table, in that order.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and no results, so after the call the stack is back to class table,
            // name/__gc table, third table.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the third table the metatable of the name/__gc table and pops it, leaving two
            // entries.
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and package.loaded pushed, index -3 is the name/__gc table, so require
            // of the type name yields that table rather than the class table.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "ECReturnComponent");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECReturnComponent"))
            {
                // Still index -3 because the previous setfield popped its value; the global is
                // created only when the short name is registered as valid.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ECReturnComponent");
            }

            // A fifth copy of the name/__gc table is pushed for RegisterUserdataMetatable, which
            // ties it to the type's userdata.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ECReturnComponent));

            // Pops the five remaining slots: class table, name/__gc table, package, package.loaded
            // and the copy pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Holds the same Dictionary instance as LuaStatic.objs, since only the reference is
        /// assigned; changes through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;
    }
}
