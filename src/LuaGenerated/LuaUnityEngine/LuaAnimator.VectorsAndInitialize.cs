/*
 * Exposes UnityEngine.Animator methods to Lua as native-callable callbacks. Each callback reads
 * the Animator from stack slot 1 and raises a Lua error with a traceback when that slot is not an
 * Animator. It then reads any further arguments from later slots, calls the Unity method, and
 * pushes any result, returning how many values it pushed. In each overload pair, the unsuffixed
 * callback reads the key in slot 2 as a string and the _2 callback reads it as an integer. Managed
 * exceptions are caught and passed to wlua_error instead of leaving the callback. Initialize runs
 * one of three setup steps, chosen by its enum argument.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using UnityEngine;
    using LuaInterface;
    using Object = UnityEngine.Object;

    public partial class LuaAnimator
    {
        /// <summary>
        /// Returns 0 on success because ApplyBuiltinRootMotion has no result to push onto the Lua
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ApplyBuiltinRootMotion(IntPtr L)
		{
            try
            {
				Animator self = Funcs.GetObj(L, 1) as Animator;
				// The `as` cast gives null both when slot 1 holds no object and when it holds a
				// non-Animator, so both cases take this error path.
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					// This return 1 is only reached if lua_error comes back to this frame.
					return 1;
				}
				self.ApplyBuiltinRootMotion();
				return 0;
			}
			catch (Exception e)
			{
				// The exception goes to wlua_error, and its return value becomes the callback's
				// result count.
				return LuaDLL.wlua_error(L, e, null);
			}
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetVector(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Slot 2 holds the parameter key as text, which selects the string overload of
				// Animator.GetVector.
				string arg0 = LuaDLL.lua_tostring(L, 2);
				Vector3 o = self.GetVector(arg0);
				// Exactly one value is written, which matches the return 1 below.
				LuaStatic.WriteVector3ToLua(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetVector_2(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reading slot 2 as an integer selects the int overload of Animator.GetVector.
                int arg0 = LuaDLL.lua_tointeger(L, 2);
                Vector3 o = self.GetVector(arg0);
                LuaStatic.WriteVector3ToLua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetVector(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = LuaDLL.lua_tostring(L, 2);
                // Slot 3 carries the vector, read by the dedicated Vector3 reader rather than
                // GetObj.
                Vector3 arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                self.SetVector(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetVector_2(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = LuaDLL.lua_tointeger(L, 2);
                Vector3 arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                self.SetVector(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetQuaternion(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = LuaDLL.lua_tostring(L, 2);
                Quaternion o = self.GetQuaternion(arg0);
                // The Quaternion goes through the general object push, AddGameObject2Lua, not a
                // dedicated writer like the Vector3 results.
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetQuaternion_2(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = LuaDLL.lua_tointeger(L, 2);
                Quaternion o = self.GetQuaternion(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetQuaternion(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = LuaDLL.lua_tostring(L, 2);
                // default(Quaternion) has all four components zero, not the identity rotation, so
                // omitting slot 3 or passing nil stores a zero quaternion.
                Quaternion arg1 = default(Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // The unboxing cast throws if slot 3 is not a boxed Quaternion, and the catch
                    // below reports that as a Lua error.
                    arg1 = (Quaternion)Funcs.GetObj(L, 3);
                }
                self.SetQuaternion(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetQuaternion_2(IntPtr L)
        {
            try
            {
                Animator self = Funcs.GetObj(L, 1) as Animator;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = LuaDLL.lua_tointeger(L, 2);
                // As in SetQuaternion, an absent or nil slot 3 leaves the all-zero default
                // quaternion.
                Quaternion arg1 = default(Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // Slot 3 must hold a boxed Quaternion, or the cast throws into the catch.
                    arg1 = (Quaternion)Funcs.GetObj(L, 3);
                }
                self.SetQuaternion(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }


		/// <summary>
		/// Runs one setup step per call, chosen by initializeType; enum values not listed below do
		/// nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					// Register and SetMtLink are separate phases, so a caller reaches both only by
					// calling Initialize once with each value.
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records UnityEngine.Animator in the shared LuaStringToTypeMapper instance.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Animator));
					break;
			}
		}
    }
}
