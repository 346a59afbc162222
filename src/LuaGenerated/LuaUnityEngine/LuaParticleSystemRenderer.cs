/*
 * Exposes a Unity ParticleSystemRenderer to Lua as static functions that native Lua can call, each
 * taking the Lua state pointer. Every accessor follows the same path: it fetches the renderer at
 * stack index 1 and raises a Lua error if that slot holds no such object. It then converts the
 * argument at index 2 (or 3) to the C# type, calls into the renderer, pushes any result and
 * returns how many values it pushed. Enums travel as integers, floats as Lua numbers, vectors
 * through the shared Vector3 helpers, and object references through the shared object helpers.
 * Initialize runs setup in phases: Register builds the table of these functions, SetMtLink wires
 * metatables and publishes the class under package.loaded and an optional global, and the
 * type-name phase records the Unity type with the string-to-type mapper.
 */
namespace LuaGenerated.LuaUnityEngine {
    
    
    /// <summary>
    /// All members are static, so no instance of this class is needed for the bindings to work;
    /// each call takes everything it uses from the Lua stack.
    /// </summary>
    public class LuaParticleSystemRenderer {
        
        /// <summary>
        /// Creating an instance sets nothing up; registration happens only through the static
        /// Initialize.
        /// </summary>
        public LuaParticleSystemRenderer() {
        }
        
        static LuaInterface.lua_CFunction ftb;
        static LuaInterface.lua_CFunction ftc;
        static LuaInterface.lua_CFunction ftd;
        static LuaInterface.lua_CFunction fte;
        static LuaInterface.lua_CFunction ftf;
        static LuaInterface.lua_CFunction ftg;
        static LuaInterface.lua_CFunction fth;
        static LuaInterface.lua_CFunction fti;
        static LuaInterface.lua_CFunction ftj;
        static LuaInterface.lua_CFunction ftk;
        static LuaInterface.lua_CFunction ftl;
        static LuaInterface.lua_CFunction ftm;
        static LuaInterface.lua_CFunction ftn;
        static LuaInterface.lua_CFunction fto;
        static LuaInterface.lua_CFunction ftp;
        static LuaInterface.lua_CFunction ftq;
        static LuaInterface.lua_CFunction ftr;
        static LuaInterface.lua_CFunction fts;
        static LuaInterface.lua_CFunction ftt;
        static LuaInterface.lua_CFunction ftu;
        static LuaInterface.lua_CFunction ftv;
        static LuaInterface.lua_CFunction ftw;
        static LuaInterface.lua_CFunction ftx;
        static LuaInterface.lua_CFunction fty;
        static LuaInterface.lua_CFunction ftz;
        static LuaInterface.lua_CFunction fua;
        static LuaInterface.lua_CFunction fub;
        static LuaInterface.lua_CFunction fuc;
        static LuaInterface.lua_CFunction fud;
        static LuaInterface.lua_CFunction fue;
        static LuaInterface.lua_CFunction fuf;
        static LuaInterface.lua_CFunction fug;
        static LuaInterface.lua_CFunction fuh;
        static LuaInterface.lua_CFunction fui;
        static LuaInterface.lua_CFunction fuj;
        
        /// <summary>
        /// Getter for renderMode. MonoPInvokeCallback marks this static method so it can be handed
        /// to native Lua as a lua_CFunction, which AOT platforms require; the int result is the
        /// number of values left for the Lua caller, here one integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_renderMode(System.IntPtr L) {
            // The body runs inside try so that a managed exception never unwinds into the native
            // Lua caller; the catch below turns it into a Lua error instead.
            try {
                // The as cast yields null when index 1 is nil or missing, and also when it holds
                // an object of another type, so a call on the wrong receiver lands in the null
                // branch rather than throwing InvalidCastException.
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    // Builds a traceback labelled with the fixed text before raising, so the Lua
                    // error shows where the bad call came from; the return after lua_error matters
                    // only if control comes back from it.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum is pushed as its underlying integer, so Lua code compares against
                // numbers, not names.
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(o.renderMode)));
                return 1;
            }
            catch (System.Exception e) {
                // wlua_error turns the exception into a Lua error, and its return value is passed
                // through as this function's result count.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for renderMode: index 1 is the renderer and index 2 the new value; it pushes
        /// nothing and so returns 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_renderMode(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer is cast straight to ParticleSystemRenderMode with no range check, so
                // any integer Lua passes, for example 99, is stored as
                // (ParticleSystemRenderMode)99 even if no named member has that value.
                o.renderMode = ((UnityEngine.ParticleSystemRenderMode)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for lengthScale; the float is pushed as a Lua number and counted as one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_lengthScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.lengthScale);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_lengthScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber yields a double that is narrowed to float here, so precision is
                // lost: setting 0.1 stores 0.100000001490116, and that is what a later get
                // returns.
                o.lengthScale = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for velocityScale, using the same float-to-number path as get_lengthScale.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_velocityScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.velocityScale);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for velocityScale; the value at index 2 is narrowed from double to float as in
        /// set_lengthScale.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_velocityScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.velocityScale = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for cameraVelocityScale, pushed as one Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_cameraVelocityScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.cameraVelocityScale);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for cameraVelocityScale; reads index 2 as a number and narrows it to float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_cameraVelocityScale(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.cameraVelocityScale = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for normalDirection, returned to Lua as a number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_normalDirection(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.normalDirection);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for normalDirection; whatever number arrives at index 2 is passed on after the
        /// float cast, with no clamping in this binding.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_normalDirection(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.normalDirection = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for alignment; the ParticleSystemRenderSpace value goes to Lua as its integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_alignment(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(o.alignment)));
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for alignment; the integer at index 2 becomes a ParticleSystemRenderSpace through
        /// a plain cast, unchecked as in set_renderMode.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_alignment(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.alignment = ((UnityEngine.ParticleSystemRenderSpace)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for pivot; WriteVector3ToLua puts the vector on the stack in whatever form the
        /// shared helper uses, and because the method reports one result, that helper must leave
        /// exactly one value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_pivot(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o.pivot);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for pivot; the Vector3 is read from index 2 by the shared ReadVector3FromLua
        /// helper, the counterpart of the writer used in get_pivot.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_pivot(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 v1;
                v1 = default(UnityEngine.Vector3);
                v1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                // Vector3 is a struct, so the renderer receives a copy of v1 and keeps no link to
                // the Lua value it was read from.
                o.pivot = v1;
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for sortMode, pushed as the enum's integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_sortMode(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(o.sortMode)));
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for sortMode; the integer becomes a ParticleSystemSortMode by an unchecked cast.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_sortMode(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.sortMode = ((UnityEngine.ParticleSystemSortMode)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for sortingFudge as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_sortingFudge(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.sortingFudge);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for sortingFudge; the number at index 2 is narrowed to float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_sortingFudge(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.sortingFudge = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for minParticleSize as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_minParticleSize(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.minParticleSize);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for minParticleSize. This binding does not compare it with maxParticleSize; each
        /// setter passes its own value through on its own.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_minParticleSize(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.minParticleSize = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for maxParticleSize as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_maxParticleSize(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, o.maxParticleSize);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for maxParticleSize, narrowed to float like the other numeric setters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_maxParticleSize(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.maxParticleSize = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for mesh; it pushes either the mesh or a null reference through AddGameObject2Lua
        /// and always reports one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_mesh(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // This comparison uses UnityEngine.Object's overloaded ==, so a mesh that has been
                // destroyed also counts as null and is pushed as null rather than as a dead
                // reference.
                if ((o.mesh == null)) {
                    // Hands null to the same helper, so Lua receives whatever that helper pushes
                    // for a null reference.
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.mesh);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for mesh; nil or a missing second argument clears it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_mesh(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    // Unlike the receiver at index 1, which uses as, this is a direct cast: a
                    // non-Mesh object throws InvalidCastException, which the catch turns into a
                    // Lua error, and the mesh is left unchanged.
                    o.mesh = ((UnityEngine.Mesh)(LuaInterface.Funcs.GetObj(L, 2)));
                }
                else {
                    o.mesh = null;
                }
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for meshCount. This class defines no set_meshCount and Register stores none, so
        /// Lua can only read it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_meshCount(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, o.meshCount);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Getter for trailMaterial, with the same null handling as get_mesh, including destroyed
        /// materials comparing equal to null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_trailMaterial(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if ((o.trailMaterial == null)) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.trailMaterial);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for trailMaterial; nil clears it, and a value that is not a Material raises a Lua
        /// error through the catch.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_trailMaterial(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    o.trailMaterial = ((UnityEngine.Material)(LuaInterface.Funcs.GetObj(L, 2)));
                }
                else {
                    o.trailMaterial = null;
                }
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps ParticleSystemRenderer.GetMeshes: it turns the Lua array at index 2 into a Mesh[]
        /// and returns to Lua the integer that GetMeshes gives back.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int GetMeshes(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Mesh[] a1 = default(UnityEngine.Mesh[]);
                System.Collections.Generic.List<UnityEngine.Mesh> list1 = new System.Collections.Generic.List<UnityEngine.Mesh>();
                // lua_objlen gives the array length of the table, which sets how many slots are
                // read, starting from Lua index 1. For {m1, m2} the count is 2, so keys 1 and 2
                // are read into a two-element array.
                int count1 = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; (i < count1); i = (i + 1)) {
                    UnityEngine.Mesh v1 = default(UnityEngine.Mesh);
                    // Pushes the key i + 1 because Lua arrays start at 1 while the loop starts at
                    // 0; lua_gettable then replaces that key with table[i + 1] at the top of the
                    // stack.
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes a null slot in the array instead of an error; any other
                    // value must be a Mesh, or the cast throws and the call fails as a Lua error.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        v1 = ((UnityEngine.Mesh)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        v1 = null;
                    }
                    // Pops the fetched element so the stack does not grow with the table length
                    // and each iteration starts at the same depth.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    list1.Add(v1);
                }
                // The array is built from the list, so it has exactly count1 elements.
                a1 = list1.ToArray();
                // This code writes nothing back into the Lua table; Lua receives only the integer
                // that GetMeshes returns.
                int o2 = o.GetMeshes(a1);
                LuaInterface.LuaDLL.lua_pushinteger(L, o2);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps SetMeshes(Mesh[]): the table at index 2 is converted the same way as in GetMeshes,
        /// with nil entries becoming null, and nothing is pushed back.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int SetMeshes(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Mesh[] a1 = default(UnityEngine.Mesh[]);
                System.Collections.Generic.List<UnityEngine.Mesh> list1 = new System.Collections.Generic.List<UnityEngine.Mesh>();
                // An empty table gives count1 = 0, so SetMeshes receives an empty array rather
                // than null.
                int count1 = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; (i < count1); i = (i + 1)) {
                    UnityEngine.Mesh v1 = default(UnityEngine.Mesh);
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        v1 = ((UnityEngine.Mesh)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        v1 = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    list1.Add(v1);
                }
                a1 = list1.ToArray();
                o.SetMeshes(a1);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Exposes the overload SetMeshes(Mesh[], int) under its own Lua name, since the registered
        /// table is keyed by name and cannot hold two functions under SetMeshes.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int SetMeshes_2(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Mesh[] a1 = default(UnityEngine.Mesh[]);
                System.Collections.Generic.List<UnityEngine.Mesh> list1 = new System.Collections.Generic.List<UnityEngine.Mesh>();
                // The same table walk as SetMeshes: keys 1 to count1 in order, nil entries kept as
                // null slots.
                int count1 = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; (i < count1); i = (i + 1)) {
                    UnityEngine.Mesh v1 = default(UnityEngine.Mesh);
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        v1 = ((UnityEngine.Mesh)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        v1 = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    list1.Add(v1);
                }
                a1 = list1.ToArray();
                int v2;
                v2 = default(int);
                // The third argument is read as an integer and passed as the second SetMeshes
                // parameter; the table conversion above runs first, so a bad element fails before
                // this value is read.
                v2 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                o.SetMeshes(a1, v2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps EnableVertexStreams. ParticleSystemVertexStreams is a flags enum passed as an
        /// integer, so Lua must pass the single combined integer of every stream it wants enabled
        /// in this call.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int EnableVertexStreams(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.ParticleSystemVertexStreams v1;
                v1 = default(UnityEngine.ParticleSystemVertexStreams);
                // An unchecked cast like the other enum arguments; bits that match no stream are
                // passed on as they are.
                v1 = ((UnityEngine.ParticleSystemVertexStreams)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                o.EnableVertexStreams(v1);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps DisableVertexStreams with the same integer-to-flags conversion of index 2; it
        /// returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int DisableVertexStreams(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.ParticleSystemVertexStreams v1;
                v1 = default(UnityEngine.ParticleSystemVertexStreams);
                v1 = ((UnityEngine.ParticleSystemVertexStreams)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                o.DisableVertexStreams(v1);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps AreVertexStreamsEnabled and pushes its bool result as a Lua boolean, one value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int AreVertexStreamsEnabled(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.ParticleSystemVertexStreams v1;
                v1 = default(UnityEngine.ParticleSystemVertexStreams);
                v1 = ((UnityEngine.ParticleSystemVertexStreams)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                bool o2 = o.AreVertexStreamsEnabled(v1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o2);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Wraps GetEnabledVertexStreams: index 2 names the streams to ask about, and the
        /// ParticleSystemVertexStreams result goes back as one integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int GetEnabledVertexStreams(System.IntPtr L) {
            try {
                UnityEngine.ParticleSystemRenderer o = (LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ParticleSystemRenderer);
                if ((o == null)) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.ParticleSystemVertexStreams v1;
                v1 = default(UnityEngine.ParticleSystemVertexStreams);
                v1 = ((UnityEngine.ParticleSystemVertexStreams)(LuaInterface.LuaDLL.lua_tointeger(L, 2)));
                UnityEngine.ParticleSystemVertexStreams o2 = o.GetEnabledVertexStreams(v1);
                // Lua receives the combined flags as a plain integer and must test the bits
                // itself.
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(o2)));
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs; readonly stops the field from
        /// being repointed, but the dictionary's contents can still change through either name.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        
        /// <summary>
        /// The entry point the loader calls once per setup phase with a Lua state; each phase value
        /// selects one step.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            // Phase values not listed here fall through the switch and do nothing.
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    // Register builds the function table; SetMtLink later looks up a class table
                    // by the same Type key that Register passes to RegisterClassTable.
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records the Unity type with the shared mapper instance, the same instance
                    // SetMtLink asks whether the short name may become a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.ParticleSystemRenderer));
                    break;
            }
        }
        
        /// <summary>
        /// Builds one Lua table that maps each exported name to its C function, and hands it to
        /// RegisterClassTable for this type.
        /// </summary>
        public static void Register(System.IntPtr L) {
            // Sets the shared current metatable name before any stack work; SetMtLink sets the
            // same string.
            LuaInterface.LuaDLL.setCurrentMtName("ParticleSystemRenderer_");
            // The new table sits at the top of the stack. Each pair of lines below pushes a
            // function and stores it into the table at -2, the slot just under that function.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_renderMode);
            // The Lua-side names match the C# method names exactly, including the get_ and set_
            // prefixes for properties.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_renderMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_renderMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_renderMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_lengthScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lengthScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_lengthScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_lengthScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_velocityScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_velocityScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_velocityScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_velocityScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cameraVelocityScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cameraVelocityScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_cameraVelocityScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cameraVelocityScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_normalDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_normalDirection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_normalDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_normalDirection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_alignment);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_alignment");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_alignment);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_alignment");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_pivot);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_pivot");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_pivot);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_pivot");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_sortMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_sortMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_sortMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_sortMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_sortingFudge);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_sortingFudge");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_sortingFudge);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_sortingFudge");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_minParticleSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_minParticleSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_minParticleSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_minParticleSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxParticleSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxParticleSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxParticleSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxParticleSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_mesh);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mesh");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_mesh);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mesh");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_meshCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_meshCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_trailMaterial);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_trailMaterial");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_trailMaterial);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_trailMaterial");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetMeshes);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetMeshes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetMeshes);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetMeshes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetMeshes_2);
            // The overload is stored under SetMeshes_2, so Lua must call that name to pass the
            // third argument.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetMeshes_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, EnableVertexStreams);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EnableVertexStreams");
            LuaInterface.LuaDLL.lua_pushcfunction(L, DisableVertexStreams);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DisableVertexStreams");
            LuaInterface.LuaDLL.lua_pushcfunction(L, AreVertexStreamsEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AreVertexStreamsEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetEnabledVertexStreams);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetEnabledVertexStreams");
            // Registers the finished table against the ParticleSystemRenderer type while the table
            // is still on the stack.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.ParticleSystemRenderer));
            // Removes the table pushed by lua_newtable, so Register leaves the stack as deep as it
            // found it, provided RegisterClassTable left the depth unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// The second phase: attaches metatables and publishes the class. The stack grows to five
        /// values through the steps below and is cleared by the final lua_pop(L, 5).
        /// </summary>
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("ParticleSystemRenderer_");
            // Pushes the class table for this type; call it C, the lowest of the values this
            // method pushes.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.ParticleSystemRenderer));
            // When GetClassMetatable returns true, lua_setmetatable(L, -2) takes the value on top,
            // pops it and makes it C's metatable.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.ParticleSystemRenderer))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // Pushes a second table, M. It gets a name field holding the type name and a __gc
            // handler, so values whose metatable is M have GameObjectGC run when Lua collects
            // them.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "ParticleSystemRenderer");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes a third table, P, then the global createcstable. Each pushvalue(-4) copies
            // the next table because every push moves the targets down by one: the first copies C,
            // then M, then P. pcall calls createcstable(C, M, P) with no results, leaving C, M, P
            // on the stack.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes P the metatable of M and pops P, so the stack holds C, then M.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // Fetches package.loaded and stores M there under the full type name, so require of
            // that name returns M without loading any file; the stack now holds C, M, package,
            // loaded.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.ParticleSystemRenderer");
            // The global ParticleSystemRenderer is set to M only when the mapper accepts the short
            // name; -3 still points to M because setglobal pops the copy it was given.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ParticleSystemRenderer")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ParticleSystemRenderer");
            }
            // A fifth value, another copy of M, is pushed for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.ParticleSystemRenderer));
            // Pops C, M, package, loaded and the copy of M; this balances only if
            // RegisterUserdataMetatable leaves the stack depth unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
