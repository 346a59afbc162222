/*
 * Lets Lua scripts read and change PropertyReference objects through static callbacks that fit
 * lua_CFunction. Each instance callback takes the receiver from stack slot 1 and raises "nullobj
 * call" when it is not a PropertyReference. It then reads any further arguments from slots 2 and
 * 3, calls the matching C# member and returns the number of values it pushed. Initialize runs one
 * phase per call: Register gathers the callbacks into a table handed to RegisterClassTable, and
 * SetMtLink later fetches that class table by the same type and publishes a named module table in
 * package.loaded.
 */
using UnityEngine;
using System;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Callbacks named get_x and set_x stand for the property x, so Lua can read and write target
    /// and name but only read isValid and isEnabled; names ending in _2 or _3 mark further
    /// overloads of the same C# member.
    /// </summary>
    public class LuaPropertyReference
    {
        /// <summary>
        /// Pushes target and returns 1. When target's static type derives from UnityEngine.Object,
        /// Unity's overloaded == also counts a destroyed component as null, so such a component
        /// takes the explicit null branch.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                // The as cast yields null both when slot 1 gives null and when it gives an object
                // of another type, so both cases end in the same "nullobj call" error.
                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (self.target == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, self.target);
                }
                return 1;
            }
            catch (Exception e)
            {
                // Exceptions from argument casts or from the C# member land here, so they are
                // reported through wlua_error instead of escaping the callback into the native Lua
                // caller.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets target from slot 2 and returns 0, so Lua gets no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or missing second argument clears target rather than failing.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The explicit Component cast throws InvalidCastException for any other kind
                    // of object; the catch turns that into a Lua error and target keeps its old
                    // value.
                    self.target = (UnityEngine.Component)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.target = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_name(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, self.name);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Unlike set_target there is no nil branch here: slot 2 always goes through lua_tostring,
        /// and whatever it returns becomes name.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_name(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.name = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Only getters are registered for isValid and isEnabled, so Lua has no way to assign
        /// either of them through this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isValid(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, self.isValid);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isEnabled(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, self.isEnabled);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetPropertyType(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Type ret = self.GetPropertyType();
                // The cast to object makes this a plain reference check, bypassing the overloaded
                // == operator of System.Type.
                if ((object)ret == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Equals(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                object arg0 = null;

                // A nil or missing second argument is passed to Equals as null, so comparing with
                // nil from Lua yields whatever PropertyReference.Equals returns for null.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }

                bool ret = self.Equals(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the C# int from PropertyReference.GetHashCode as a Lua integer and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetHashCode(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = self.GetHashCode();
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls the two-argument Set(Component, string), with slot 2 as the component (nil
        /// allowed) and slot 3 converted by lua_tostring. It pushes nothing and returns 0, unlike
        /// Set_2, which takes one value and returns a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Set(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Component arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Component)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }

                string arg1 = null;

                arg1 = LuaDLL.lua_tostring(L, 3);

                self.Set(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Forwards to Clear with no arguments beyond the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Clear(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.Clear();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Forwards to Reset with no arguments beyond the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Reset(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.Reset();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls the instance ToString on the receiver; the static two-argument overload is exposed
        /// separately as ToString_2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ToString(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string ret = self.ToString();
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static overload with no receiver, so its arguments start at slot 1: a component in slot
        /// 1 (nil allowed) and a string in slot 2, with the resulting string pushed as the single
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ToString_2(IntPtr L)
        {
            try
            {
                UnityEngine.Component arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Component)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }

                string arg1 = null;

                arg1 = LuaDLL.lua_tostring(L, 2);

                string ret = PropertyReference.ToString(arg0, arg1);
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes whatever Get returns, with a null result taking the explicit null branch, and
        /// returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Get(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                object ret = self.Get();
                if (ret == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Single-argument overload Set(object): any Lua value, or null for nil or a missing
        /// argument, is passed in and the boolean result is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Set_2(IntPtr L)
        {
            object o = null;

            try
            {
                o = Funcs.GetObj(L, 1);

                PropertyReference self = o as PropertyReference;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                object arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }

                bool ret = self.Set(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static overload Convert(Type, Type): each slot must hold a Type or nil, otherwise the
        /// cast throws and the error goes back to Lua through wlua_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Convert(IntPtr L)
        {
            try
            {
                Type arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Type)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }

                Type arg1 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Type)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = null;
                }

                bool ret = PropertyReference.Convert(arg0, arg1);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static overload Convert(object, Type): slot 1 may hold any value and slot 2 a Type or
        /// nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Convert_2(IntPtr L)
        {
            try
            {
                object arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }

                Type arg1 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Type)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = null;
                }

                bool ret = PropertyReference.Convert(arg0, arg1);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static overload Convert(ref object, Type, Type), the only callback here that returns two
        /// values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Convert_3(IntPtr L)
        {
            try
            {
                object arg0 = null;

                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }

                Type arg1 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Type)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = null;
                }

                Type arg2 = null;

                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (Type)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = null;
                }

                // arg0 is passed by reference, so Convert may replace it, and the value pushed
                // below is the one left after the call, not the one read from slot 1.
                bool ret = PropertyReference.Convert(ref arg0, arg1, arg2);
                LuaDLL.lua_pushboolean(L, ret);
                if (arg0 == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, arg0);
                }
                // Two results in order, the boolean first and then the value, so a Lua caller
                // receives them as ok, value.
                return 2;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Refers to the same dictionary object that LuaStatic.objs held when this class was
        /// initialized; being static readonly, the field cannot be reassigned, though the
        /// dictionary's entries can still change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<Int64,object> objs = LuaStatic.objs;

        /// <summary>
        /// Runs exactly one phase per call, and any value other than the three listed does nothing.
        /// LUA_ADD_TYPE_NAME records PropertyReference with LuaStringToTypeMapper, and SetMtLink
        /// asks the same mapper whether "PropertyReference" is a valid short name before creating
        /// the global.
        /// </summary>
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(PropertyReference));
                    break;
            }
        }

        /// <summary>
        /// Builds the method table. Each pushcfunction puts a callback on top, so the table sits at
        /// -2 and wlua_setcfuncfield stores the function under its Lua name, which equals the C#
        /// method name. After RegisterClassTable, pop(1) removes the table pushed by lua_newtable.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("PropertyReference_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_target));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_target");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_target));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_target");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_name));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_name");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_name));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_name");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isValid));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isValid");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isEnabled));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isEnabled");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetPropertyType));
            LuaDLL.wlua_setcfuncfield(L, -2, "GetPropertyType");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Equals));
            LuaDLL.wlua_setcfuncfield(L, -2, "Equals");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetHashCode));
            LuaDLL.wlua_setcfuncfield(L, -2, "GetHashCode");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Set));
            LuaDLL.wlua_setcfuncfield(L, -2, "Set");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Clear));
            LuaDLL.wlua_setcfuncfield(L, -2, "Clear");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Reset));
            LuaDLL.wlua_setcfuncfield(L, -2, "Reset");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(ToString));
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(ToString_2));
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString_2");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Get));
            LuaDLL.wlua_setcfuncfield(L, -2, "Get");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Set_2));
            LuaDLL.wlua_setcfuncfield(L, -2, "Set_2");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Convert));
            LuaDLL.wlua_setcfuncfield(L, -2, "Convert");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Convert_2));
            LuaDLL.wlua_setcfuncfield(L, -2, "Convert_2");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Convert_3));
            LuaDLL.wlua_setcfuncfield(L, -2, "Convert_3");
            LuaStatic.RegisterClassTable(L, typeof(PropertyReference));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
		{
            LuaDLL.setCurrentMtName("PropertyReference_");
            // The index arithmetic below treats the class table as pushed here (called CT below).
            // When GetClassMetatable succeeds, lua_setmetatable pops the metatable it supplied and
            // attaches it to CT.
            LuaStatic.GetClassTable(L, typeof(PropertyReference));
            if (LuaStatic.GetClassMetatable(L, typeof(PropertyReference)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
            // New module table M gets name set to "PropertyReference" and __gc set to
            // LuaStatic.GameObjectGC; the stack is now CT, M.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "PropertyReference");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // A third table N is pushed and createcstable goes on top of it. Because every push
            // shifts the indices by one, each pushvalue(-4) copies the next of CT, M and N, so the
            // function receives them in that order.
            LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// pcall with 3 arguments and 0 results pops the function and its arguments, leaving
			// CT, M, N; lua_setmetatable then pops N and makes it M's metatable.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// With package and package.loaded now pushed, -3 is M, so
			// package.loaded["PropertyReference"] becomes M and require of that name returns M.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "PropertyReference");
            // The global PropertyReference is set to M only when the mapper accepts the short
            // name; the package.loaded entry is set either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("PropertyReference"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "PropertyReference");
            }
            // Pushes one more copy of M for RegisterUserdataMetatable. pop(5) then removes CT, M,
            // package, package.loaded and that copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(PropertyReference));
			LuaDLL.lua_pop(L, 5);
		}
    }
}
