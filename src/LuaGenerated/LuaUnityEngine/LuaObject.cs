/*
 * Exposes UnityEngine.Object to Lua through static callbacks that read arguments from the Lua
 * stack at L, call the Unity API, push any result and return the count of values pushed. Register
 * fills a method table and passes it to LuaStatic.RegisterClassTable. SetMtLink fetches the class
 * table through LuaStatic.GetClassTable, builds a second table carrying a name and a __gc hook,
 * and publishes that second table as a module and possibly as a global. Initialize picks one of
 * these steps per phase. IsEq and get_isnil map userdata addresses to C# objects through the
 * shared objs dictionary.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaObject
    {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, keyed by a userdata address
        /// converted to Int64, so lookups here see every entry LuaStatic adds or removes.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        static LuaInterface.lua_CFunction fsn;
        static LuaInterface.lua_CFunction fso;
        
        static LuaInterface.lua_CFunction fsp;
        static LuaInterface.lua_CFunction fsq;
        static LuaInterface.lua_CFunction fsr;
        static LuaInterface.lua_CFunction fss;
        static LuaInterface.lua_CFunction fst;
        static LuaInterface.lua_CFunction fsu;
        static LuaInterface.lua_CFunction fsv;
        static LuaInterface.lua_CFunction fsw;
        static LuaInterface.lua_CFunction fsx;
        static LuaInterface.lua_CFunction fsy;
        static LuaInterface.lua_CFunction fsz;
        static LuaInterface.lua_CFunction fta;

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_name(IntPtr L)
        {
            try
            {
                // Argument 1 is the receiver; the as-cast gives null for a value that is not a
                // UnityEngine.Object, and Unity's overloaded == also counts a destroyed object as
                // null, so all three cases raise the "nullobj call" error.
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // One value pushed, hence the return of 1; the nullobj branch returns 1 as well
                // after lua_error.
                LuaDLL.lua_pushstring(L, obj.name);
                return 1;
            }
            catch (Exception e)
            {
                // Any managed exception is turned into a Lua error by wlua_error, whose result is
                // handed back as the return count.
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_name(IntPtr L)
        {
            try
            {
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The new name is read from argument 2 as a string; nothing is pushed, so 0 is
                // returned.
                obj.name = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_hideFlags(IntPtr L)
        {
            try
            {
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // HideFlags crosses to Lua as its plain integer value, so combined flags arrive as
                // one number, e.g. HideInHierarchy (1) plus HideInInspector (2) gives 3.
                LuaDLL.lua_pushinteger(L, (int)obj.hideFlags);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_hideFlags(IntPtr L)
        {
            try
            {
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer is cast straight back with no range check, so any number, including
                // flag combinations such as 3, is stored as given.
                obj.hideFlags = (HideFlags)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int GetInstanceID(IntPtr L)
        {
            try
            {
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The instance ID is pushed as a Lua integer.
                int gen_ret = obj.GetInstanceID();
                LuaDLL.lua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int ToString(IntPtr L)
        {
            try
            {
                Object obj = LuaInterface.Funcs.GetObj(L, 1) as Object;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A static overload taking the Lua state, exported to Lua under the name
                // "ToString"; it returns Unity's string form of the receiver.
                string gen_ret = obj.ToString();
                LuaDLL.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int Destroy(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object p1 = null;
                // A nil or absent argument 1 passes null to Unity; a non-nil value that is not a
                // UnityEngine.Object fails the hard cast and lands in the catch.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    p1 = (UnityEngine.Object)(LuaInterface.Funcs.GetObj(L, 1));
                }
                else
                {
                    p1 = null;
                }
                float p2 = 0f;
                // A missing delay argument reads as 0, so the object is destroyed without an added
                // delay.
                p2 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Object.Destroy(p1, p2);

                // The userdata address of argument 1 goes to LuaStatic.RemoveGameObject right
                // after Destroy is scheduled, even when p2 postpones the actual destruction.
                IntPtr gameObj = LuaDLL.lua_touserdata(L, 1);
                LuaStatic.RemoveGameObject(gameObj);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int DestroyImmediate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object p1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    p1 = (UnityEngine.Object)(LuaInterface.Funcs.GetObj(L, 1));
                }
                else
                {
                    p1 = null;
                }
                bool p2 = false;
                // lua_toboolean yields false for an absent argument, so the allowDestroyingAssets
                // flag is only set when Lua passes true.
                p2 = LuaDLL.lua_toboolean(L, 2);
                UnityEngine.Object.DestroyImmediate(p1, p2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int DontDestroyOnLoad(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object p1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    p1 = (UnityEngine.Object)(LuaInterface.Funcs.GetObj(L, 1));
                }
                else
                {
                    p1 = null;
                }
                // A nil argument reaches Unity as null.
                UnityEngine.Object.DontDestroyOnLoad(p1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int Instantiate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object p1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    p1 = (UnityEngine.Object)(LuaInterface.Funcs.GetObj(L, 1));
                }
                else
                {
                    p1 = null;
                }
                // Instantiate with a null original throws in Unity, which the catch reports as a
                // Lua error.
                UnityEngine.Object para1 = UnityEngine.Object.Instantiate(p1);

                // Unity's == treats a destroyed clone as null, and that case passes a literal
                // null; otherwise the clone itself goes to AddGameObject2Lua. Either way one value
                // is counted in the return.
                if (para1 == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, para1);
                }
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int InstantiateEx(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object p1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    p1 = (UnityEngine.Object)(LuaInterface.Funcs.GetObj(L, 1));
                }
                else
                {
                    p1 = null;
                }
                Vector3 p2 = new Vector3();
                // Argument 2 is decoded by LuaStatic.ReadVector3FromLua, not by GetObj, so the
                // position is read in whatever form that helper accepts.
                Vector3 tmpp2 = LuaStatic.ReadVector3FromLua(L, 2);
                p2 = tmpp2;
                Quaternion p3 = new Quaternion();
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // Argument 3 must hold a boxed Quaternion; any other value fails the unboxing
                    // cast and is caught.
                    p3 = (Quaternion)(LuaInterface.Funcs.GetObj(L, 3));
                }
                else
                {
                    // With no rotation given, the default struct (0,0,0,0) is used, which differs
                    // from Quaternion.identity (0,0,0,1).
                    p3 = new Quaternion();
                }
                UnityEngine.Object para2 = UnityEngine.Object.Instantiate(p1, p2, p3);

                if (para2 == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, para2);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int extra_IsEq(System.IntPtr L)
        {
            try
            {
                // Exported to Lua as "IsEq"; the wrapper only adds the wlua_error catch around
                // IsEq.
                return IsEq(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int extra_get_isnil(System.IntPtr L)
        {
            try
            {
                // Exported to Lua as "get_isnil"; get_isnil has no catch of its own, so this
                // wrapper's catch also handles its cast failures.
                return get_isnil(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Any other LuaInitializeType value matches no case and does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(Object));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Object_");

            // Each pushcfunction below puts a callback above this table, and wlua_setcfuncfield at
            // -2 stores it into the table, keeping the table on top after every pair.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, get_name);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_name");

            LuaDLL.lua_pushcfunction(L, set_name);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_name");

            LuaDLL.lua_pushcfunction(L, get_hideFlags);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hideFlags");

            LuaDLL.lua_pushcfunction(L, set_hideFlags);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hideFlags");

            LuaDLL.lua_pushcfunction(L, GetInstanceID);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetInstanceID");

            LuaDLL.lua_pushcfunction(L, ToString);
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString");

            LuaDLL.lua_pushcfunction(L, Destroy);
            LuaDLL.wlua_setcfuncfield(L, -2, "Destroy");

            LuaDLL.lua_pushcfunction(L, DestroyImmediate);
            LuaDLL.wlua_setcfuncfield(L, -2, "DestroyImmediate");

            LuaDLL.lua_pushcfunction(L, DontDestroyOnLoad);
            LuaDLL.wlua_setcfuncfield(L, -2, "DontDestroyOnLoad");

            LuaDLL.lua_pushcfunction(L, Instantiate);
            LuaDLL.wlua_setcfuncfield(L, -2, "Instantiate");

            LuaDLL.lua_pushcfunction(L, InstantiateEx);
            LuaDLL.wlua_setcfuncfield(L, -2, "InstantiateEx");

            LuaDLL.lua_pushcfunction(L, extra_IsEq);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsEq");

            LuaDLL.lua_pushcfunction(L, extra_get_isnil);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isnil");
            
            // The table is still on top when passed to RegisterClassTable; the pop that follows
            // removes the one table pushed here.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Object));

            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Object_");
            // Leaves the class table on the stack; when GetClassMetatable reports true,
            // lua_setmetatable attaches the value it left on top to that class table.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Object));

            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Object)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            
            // This second table gets the field name = "Object" and a __gc of
            // LuaStatic.GameObjectGC, and it is this table, not the class table, that is published
            // below.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Object");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // A third table is made; each lua_pushvalue(-4) reaches past the copies already
            // pushed, so createcstable receives the class table, the second table and the third
            // table, in that order.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // With zero results requested the stack returns to class, second, third, and
            // lua_setmetatable(-2) then pops the third table into the second table's metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and loaded above it, -3 is the second table, so
            // package.loaded["UnityEngine.Object"] refers to it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Object");
            // The global Object is set only when the type mapper accepts "Object" as a short name;
            // it refers to the same second table.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Object"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Object");
            }

            // Another copy of the second table is pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Object));

            
            // The five values popped are the class table, the second table, package, loaded and
            // that copy.
            LuaDLL.lua_pop(L, 5);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int IsEq(IntPtr L)
        {
            try
            {
                object self = null;
                // Each argument is nil (treated as null) or a userdata whose address must be a key
                // in objs; a missing key or a null stored value raises a Lua error.
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    self = null;
                }
                else
                {
                    IntPtr ptr1 = LuaDLL.lua_touserdata(L, 1);
                    object objptr1 = null;
                    if (objs.TryGetValue(ptr1.ToInt64(), out objptr1))
                    {
                        if (objptr1 == null)
                        {
                            LuaStatic.traceback(L, "nullobj call");
                            LuaDLL.lua_error(L);
                            return 1;
                        }
                        else
                        {
                            self = objptr1;
                        }
                    }
                    else
                    {
                        LuaStatic.traceback(L, "Lua traceback:");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                }
                object other = null;
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                    other = null;
                }
                else
                {
                    IntPtr ptr2 = LuaDLL.lua_touserdata(L, 2);
                    object objptr2 = null;
                    if (objs.TryGetValue(ptr2.ToInt64(), out objptr2))
                    {
                        if (objptr2 == null)
                        {
                            LuaStatic.traceback(L, "nullobj call");
                            LuaDLL.lua_error(L);
                            return 1;
                        }
                        else
                        {
                            other = objptr2;
                        }
                    }
                    else
                    {
                        LuaStatic.traceback(L, "Lua traceback:");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                }

                // Both operands are typed object, so this is reference equality rather than
                // Unity's overloaded ==: two wrappers of the same C# object give true, nil against
                // nil gives true, and a destroyed object still in objs is compared by reference.
                LuaDLL.lua_pushboolean(L, self == other);
                return 1;
            }
            catch (Exception e)
            {
                // Unlike the other callbacks, the exception text goes through LuaStatic.traceback
                // and lua_error instead of wlua_error.
                string message = e.ToString();
                LuaStatic.traceback(L, message);
                LuaDLL.lua_error(L);
                return 1;
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_isnil(IntPtr L)
        {
            // Not wrapped in try; a stored value that is not a UnityEngine.Object makes the cast
            // throw, which only the extra_get_isnil caller catches.
            IntPtr ptrObj = LuaDLL.lua_touserdata(L, 1);
            UnityEngine.Object obj;
            object unp = null;
            if (objs.TryGetValue(ptrObj.ToInt64(), out unp))
            {
                obj = (UnityEngine.Object)unp;
                // Unity's == makes this true both for a destroyed object still held in objs and
                // for a stored null.
                LuaDLL.lua_pushboolean(L, obj == null);
            }
            else
            {
                // An address with no entry in objs counts as nil, so Lua sees true.
                LuaDLL.lua_pushboolean(L, true);
            }
            return 1;
        }
    }

}
