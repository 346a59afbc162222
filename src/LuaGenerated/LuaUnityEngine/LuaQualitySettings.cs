/*
 * Exposes Unity's QualitySettings to Lua through static callbacks that each take a Lua state
 * pointer, read their arguments from fixed stack slots, call the matching Unity property or
 * method, push any result and return how many values they pushed. Enum-typed properties cross the
 * boundary as plain integers, floats as Lua numbers and booleans by Lua truthiness. Initialize is
 * the entry point and runs one setup phase per call. Register builds a table of these callbacks
 * keyed by name and passes it to LuaStatic.RegisterClassTable. SetMtLink fetches the class table
 * by the same type, builds a second table, has the Lua global createcstable wire them together,
 * and publishes that table in package.loaded and, when allowed, as the global QualitySettings.
 */
namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members, so it is never instantiated; every public static method returning
    /// int matches the lua_CFunction shape, where the integer return tells Lua how many values on
    /// top of the stack are results.
    /// </summary>
    public class LuaQualitySettings
    {
        /// <summary>
        /// Returns a new Lua table holding QualitySettings.names as a 1-based array, so Lua code
        /// can iterate it with ipairs or index it by level number starting at 1.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_names(System.IntPtr L)
        {
            try
            {
                // Used only as the running Lua key; it is incremented before each push, so the
                // first name lands at key 1 rather than 0.
                int count = 0; 
                // The result table goes on the stack first, so during the loop it sits just under
                // each key and value pair and lua_settable can reach it at index -3.
                LuaInterface.LuaDLL.lua_newtable(L);
                
                foreach(string val in UnityEngine.QualitySettings.names)
                {
                    // The name is pushed before its key, so the stack at this point is table,
                    // name.
                    LuaInterface.LuaDLL.lua_pushstring(L, val);
                    count++; 
                    // After this push the stack is table, name, key; the key is a Lua number, for
                    // example 1 for the first name and 2 for the second.
                    LuaInterface.LuaDLL.lua_pushnumber(L, count);
                    // Moves the key down one slot, giving table, key, name, which is the order
                    // lua_settable expects.
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // Sets table[key] = name and pops both, returning the stack to just the table;
                    // for names Low and High this yields t[1] = "Low" and t[2] = "High".
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                // One result, the table; when names is empty the loop never runs and Lua still
                // receives an empty table.
                return 1;
            }
            catch (System.Exception e)
            {
                // Catching System.Exception here means no managed exception, including one from a
                // push call or from Unity, unwinds into the native Lua caller; whatever wlua_error
                // returns becomes this callback's return value.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes currentLevel as its underlying enum integer, so Lua sees a number, not a name;
        /// get_currentLevel and GetQualityLevel both return integers but read different Unity
        /// members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_currentLevel(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.currentLevel);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads argument 1 as an integer and casts it to QualityLevel; standard Lua gives 0 for a
        /// non-numeric argument, and a C# enum cast keeps integers that match no named member.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_currentLevel(System.IntPtr L)
        {
            try
            {
                // Argument 1 is the first value passed from Lua; with a call like
                // QualitySettings.set_currentLevel(v) that is v, with nothing implicit in front.
                UnityEngine.QualitySettings.currentLevel = (UnityEngine.QualityLevel)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                // Zero results: the setter leaves nothing for Lua, so the call yields no value.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes pixelLightCount as a Lua integer and returns that one value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelLightCount(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.pixelLightCount);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes pixelLightCount from argument 1 read as an integer; Lua receives no return value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pixelLightCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.pixelLightCount = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the shadows enum as its integer value; Lua code has to compare against the
        /// numbers of UnityEngine.ShadowQuality, not names.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadows(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.shadows);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Casts argument 1 to ShadowQuality, so the same integer that get_shadows returns can be
        /// passed back unchanged to restore the setting.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadows(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadows = (UnityEngine.ShadowQuality)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns shadowProjection as its integer enum value, one result.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowProjection(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.shadowProjection);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Converts argument 1 to ShadowProjection by integer cast; a float argument goes through
        /// lua_tointeger first, so Lua's own number-to-integer conversion decides the value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowProjection(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowProjection = (UnityEngine.ShadowProjection)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// shadowCascades is an int property, so it is pushed directly without an enum cast.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowCascades(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.shadowCascades);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes shadowCascades from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowCascades(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowCascades = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// shadowDistance is a float and is widened to a Lua number, which is exact; a value of
        /// 0.1f reads in Lua as about 0.10000000149, not 0.1.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowDistance(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.QualitySettings.shadowDistance);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// lua_tonumber yields a double that is narrowed to float, so precision beyond float is
        /// lost; passing 0.1 stores the nearest float, and reading it back gives 0.10000000149
        /// rather than 0.1.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the shadowResolution enum as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowResolution(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.shadowResolution);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Casts argument 1 to ShadowResolution; the round trip get then set keeps the value
        /// because both sides use the same underlying integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowResolution(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowResolution = (UnityEngine.ShadowResolution)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Widens shadowNearPlaneOffset from float to a Lua number, one result.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowNearPlaneOffset(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.QualitySettings.shadowNearPlaneOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Narrows argument 1 from double to float before assigning shadowNearPlaneOffset; a
        /// non-numeric argument reads as 0 under standard lua_tonumber.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowNearPlaneOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowNearPlaneOffset = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns shadowCascade2Split as a Lua number widened from float.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowCascade2Split(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.QualitySettings.shadowCascade2Split);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes shadowCascade2Split from argument 1 narrowed to float.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowCascade2Split(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.shadowCascade2Split = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// shadowCascade4Split is a Vector3, so it goes through LuaStatic.WriteVector3ToLua; the
        /// return of 1 takes the top stack value as the result, so it relies on that helper leaving
        /// exactly one value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowCascade4Split(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaStatic.WriteVector3ToLua(L, UnityEngine.QualitySettings.shadowCascade4Split);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a Vector3 from argument 1 through LuaStatic.ReadVector3FromLua, so the Lua side
        /// must pass whatever form that helper accepts.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowCascade4Split(System.IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                UnityEngine.QualitySettings.shadowCascade4Split = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes masterTextureLimit as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_masterTextureLimit(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.masterTextureLimit);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns masterTextureLimit from argument 1 read as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_masterTextureLimit(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.masterTextureLimit = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the anisotropicFiltering enum as its integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_anisotropicFiltering(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.anisotropicFiltering);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Casts argument 1 to AnisotropicFiltering; no check limits it to the declared members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_anisotropicFiltering(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// lodBias is a float pushed as a Lua number.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lodBias(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushnumber(L, UnityEngine.QualitySettings.lodBias);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes lodBias from argument 1 narrowed to float; for example 1.5 is exact as a float
        /// and survives the round trip unchanged.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lodBias(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.lodBias = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes maximumLODLevel as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_maximumLODLevel(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.maximumLODLevel);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns maximumLODLevel from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_maximumLODLevel(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.maximumLODLevel = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes particleRaycastBudget as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_particleRaycastBudget(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.particleRaycastBudget);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns particleRaycastBudget from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_particleRaycastBudget(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.particleRaycastBudget = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes softParticles as a Lua boolean, so Lua receives true or false rather than 1 or 0.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_softParticles(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.QualitySettings.softParticles);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Uses Lua truthiness for argument 1: only nil and false give false, so passing 0 or an
        /// empty string turns softParticles on, and a missing argument turns it off.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_softParticles(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.softParticles = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes softVegetation as a Lua boolean.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_softVegetation(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.QualitySettings.softVegetation);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets softVegetation by Lua truthiness of argument 1, under the same rules as
        /// set_softParticles.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_softVegetation(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.softVegetation = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes realtimeReflectionProbes as a Lua boolean.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_realtimeReflectionProbes(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.QualitySettings.realtimeReflectionProbes);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets realtimeReflectionProbes from the truthiness of argument 1; the number 0 counts as
        /// true in Lua.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_realtimeReflectionProbes(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.realtimeReflectionProbes = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes billboardsFaceCameraPosition as a Lua boolean.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_billboardsFaceCameraPosition(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.QualitySettings.billboardsFaceCameraPosition);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets billboardsFaceCameraPosition from the truthiness of argument 1.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_billboardsFaceCameraPosition(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.billboardsFaceCameraPosition = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes maxQueuedFrames as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_maxQueuedFrames(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.maxQueuedFrames);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns maxQueuedFrames from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_maxQueuedFrames(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.maxQueuedFrames = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes vSyncCount as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_vSyncCount(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.vSyncCount);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns vSyncCount from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_vSyncCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.vSyncCount = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes antiAliasing as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_antiAliasing(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.antiAliasing);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns antiAliasing from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_antiAliasing(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.antiAliasing = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Only a getter exists for desiredColorSpace, so Register exposes no
        /// set_desiredColorSpace; the ColorSpace enum reaches Lua as its integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_desiredColorSpace(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.desiredColorSpace);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Getter only, like desiredColorSpace; Lua can read activeColorSpace as an integer but
        /// this class offers no way to assign it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_activeColorSpace(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.activeColorSpace);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the blendWeights enum as its integer value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_blendWeights(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.QualitySettings.blendWeights);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Casts argument 1 to BlendWeights before assigning it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_blendWeights(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.blendWeights = (UnityEngine.BlendWeights)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes asyncUploadTimeSlice as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_asyncUploadTimeSlice(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.asyncUploadTimeSlice);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns asyncUploadTimeSlice from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_asyncUploadTimeSlice(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.asyncUploadTimeSlice = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes asyncUploadBufferSize as a Lua integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_asyncUploadBufferSize(System.IntPtr L)
        {
            try
            {
                LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.QualitySettings.asyncUploadBufferSize);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns asyncUploadBufferSize from argument 1 as an integer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "2")]
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_asyncUploadBufferSize(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.asyncUploadBufferSize = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls the Unity method rather than a property and returns its int result as one Lua
        /// integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetQualityLevel(System.IntPtr L)
        {
            try
            {
                System.Int32 o = UnityEngine.QualitySettings.GetQualityLevel();

                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Two-argument form: argument 1 is the level index and argument 2 is read by truthiness,
        /// so omitting it from Lua passes false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetQualityLevel(System.IntPtr L)
        {
            try
            {
                System.Int32 a1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                System.Boolean a2 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                UnityEngine.QualitySettings.SetQualityLevel(a1, a2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// One-argument form registered under its own name, SetQualityLevel_2; Lua picks the
        /// overload by which name it calls, and arguments beyond the first are ignored.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetQualityLevel_2(System.IntPtr L)
        {
            try
            {
                System.Int32 a1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                UnityEngine.QualitySettings.SetQualityLevel(a1);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads argument 1 by truthiness and passes it to IncreaseLevel; returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IncreaseLevel(System.IntPtr L)
        {
            try
            {
                System.Boolean a1 = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                UnityEngine.QualitySettings.IncreaseLevel(a1);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls IncreaseLevel with no arguments; any values the Lua caller passes are left unread.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IncreaseLevel_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.IncreaseLevel();

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads argument 1 by truthiness and passes it to DecreaseLevel; returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DecreaseLevel(System.IntPtr L)
        {
            try
            {
                System.Boolean a1 = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                UnityEngine.QualitySettings.DecreaseLevel(a1);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls DecreaseLevel with no arguments, ignoring whatever Lua passed.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DecreaseLevel_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.QualitySettings.DecreaseLevel();

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, since Dictionary is a reference
		/// type; changes through either name are seen by both.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        /// <summary>
        /// Runs one setup phase per call, chosen by initializeType; any value other than the three
        /// listed falls through the switch and does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    // Builds the table of callbacks for this state.
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    // Links the class table to a metatable and publishes it to Lua.
                    SetMtLink(L);
                    break;

                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records QualitySettings with the type mapper; SetMtLink later asks the same
                    // mapper whether the short name is valid before creating the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.QualitySettings));
                    break;
            }
        }

        /// <summary>
        /// Fills a fresh table with every callback above under its own method name, then hands it
        /// to RegisterClassTable keyed by the QualitySettings type.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Register and SetMtLink both set the same name string before doing any stack work.
            LuaInterface.LuaDLL.setCurrentMtName("QualitySettings_");
            
            // The callback table stays at the top of the stack while it is filled, so each
            // function pushed above it can reach it at index -2.
            LuaInterface.LuaDLL.lua_newtable(L);

            // Each pair of lines pushes one callback and then stores it under its string key in
            // the table at -2; the key string is what Lua code calls, so renaming a method here
            // without changing its string keeps the Lua name.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_names );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_names");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_currentLevel );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_currentLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_currentLevel );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_currentLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_pixelLightCount );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelLightCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_pixelLightCount );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelLightCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadows );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadows");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadows );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadows");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowProjection );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowProjection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowProjection );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowProjection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowCascades );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowCascades");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowCascades );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowCascades");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowDistance );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowDistance );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowResolution );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowResolution");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowResolution );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowResolution");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowNearPlaneOffset );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowNearPlaneOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowNearPlaneOffset );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowNearPlaneOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowCascade2Split );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowCascade2Split");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowCascade2Split );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowCascade2Split");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowCascade4Split );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowCascade4Split");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowCascade4Split );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowCascade4Split");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_masterTextureLimit );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_masterTextureLimit");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_masterTextureLimit );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_masterTextureLimit");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_anisotropicFiltering );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_anisotropicFiltering");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_anisotropicFiltering );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_anisotropicFiltering");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_lodBias );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lodBias");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_lodBias );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_lodBias");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_maximumLODLevel );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maximumLODLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_maximumLODLevel );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maximumLODLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_particleRaycastBudget );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_particleRaycastBudget");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_particleRaycastBudget );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_particleRaycastBudget");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_softParticles );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_softParticles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_softParticles );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_softParticles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_softVegetation );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_softVegetation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_softVegetation );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_softVegetation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_realtimeReflectionProbes );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeReflectionProbes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_realtimeReflectionProbes );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_realtimeReflectionProbes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_billboardsFaceCameraPosition );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_billboardsFaceCameraPosition");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_billboardsFaceCameraPosition );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_billboardsFaceCameraPosition");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxQueuedFrames );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxQueuedFrames");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxQueuedFrames );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxQueuedFrames");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_vSyncCount );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_vSyncCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_vSyncCount );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_vSyncCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_antiAliasing );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_antiAliasing");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_antiAliasing );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_antiAliasing");
            // Only getters are registered for desiredColorSpace and activeColorSpace, matching the
            // methods defined above.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_desiredColorSpace );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_desiredColorSpace");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_activeColorSpace );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeColorSpace");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_blendWeights );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_blendWeights");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_blendWeights );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_blendWeights");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_asyncUploadTimeSlice );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_asyncUploadTimeSlice");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_asyncUploadTimeSlice );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_asyncUploadTimeSlice");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_asyncUploadBufferSize );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_asyncUploadBufferSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_asyncUploadBufferSize );
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_asyncUploadBufferSize");
            // Each overload form is registered under a distinct key, so both SetQualityLevel and
            // SetQualityLevel_2 exist side by side in the table.
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetQualityLevel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetQualityLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetQualityLevel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetQualityLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetQualityLevel_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetQualityLevel_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, IncreaseLevel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IncreaseLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, IncreaseLevel_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IncreaseLevel_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, DecreaseLevel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DecreaseLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, DecreaseLevel_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DecreaseLevel_2");
            
            // The filled callback table is still on top of the stack when this call is made.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.QualitySettings));
            
            // Pops the one table created by lua_newtable, leaving the stack as Register found it,
            // provided the calls in between leave its height unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Fetches the class table, builds a second table M with a name and a __gc entry plus a
        /// third table N, and calls the Lua global createcstable with class table, M and N. It then
        /// makes N the metatable of M, stores M in package.loaded under
        /// UnityEngine.QualitySettings, optionally sets the global QualitySettings to M, and passes
        /// M to RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("QualitySettings_");
            
            // QualitySettings.mt
            {
                // Puts the class table for QualitySettings at the bottom of this block's stack
                // slots; every negative index below is counted from it.
                LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.QualitySettings));
                // When this returns true, the code relies on a metatable having been pushed above
                // the class table, which the next line consumes.
                if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.QualitySettings)))
                {
                  // Makes the pushed value the metatable of the class table at -2 and pops it,
                  // leaving the class table alone on top again.
                  LuaInterface.LuaDLL.lua_setmetatable(L, -2);
                }
                
                
                // Create the metatable
				LuaInterface.LuaDLL.lua_newtable(L);

                
                // Stack is now class table, M; this gives M a name field of QualitySettings.
                LuaInterface.LuaDLL.lua_pushstring(L, "QualitySettings");
                LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

                // Standard Lua calls the __gc entry of a userdata's metatable when that userdata
                // is collected, so this callback runs for any userdata given M as its metatable.
                LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
                LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

                // Pushes table N, giving class table, M, N.
                LuaInterface.LuaDLL.lua_newtable(L);

                // With the function on top, each pushvalue(-4) copies the slot three below the new
                // top, so three identical calls push the class table, then M, then N in that
                // order.
                LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
                // After these three copies the stack is class table, M, N, createcstable, class
                // table, M, N.
                LuaInterface.LuaDLL.lua_pushvalue(L, -4);
                LuaInterface.LuaDLL.lua_pushvalue(L, -4);
                LuaInterface.LuaDLL.lua_pushvalue(L, -4);
                // Three arguments and zero results, so pcall removes the function and its arguments
                // whether or not it succeeds. On success this leaves class table, M, N.
                LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
                // With the stack back to class table, M, N, this makes N the metatable of M and
                // pops N, leaving class table, M.
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
                
                // Stack becomes class table, M, package, package.loaded after the next line.
                LuaInterface.LuaDLL.lua_getglobal(L, "package");
                LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
                // Index -3 here is M, not the class table, so M is what require of
                // UnityEngine.QualitySettings will return.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                // Stores the copy of M in package.loaded and pops it, leaving class table, M,
                // package, package.loaded.
                LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.QualitySettings");

                // The global is set only when the mapper accepts the short name; in either case
                // the stack height after this block is unchanged.
                if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("QualitySettings"))
                {
                    // Copies M again, index -3 with the same four slots below, and setglobal pops
                    // that copy.
                    LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                    LuaInterface.LuaDLL.lua_setglobal(L, "QualitySettings");
                }

                // Pushes a fifth slot, another copy of M, for RegisterUserdataMetatable to use.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.QualitySettings));

                // Five matches the slots present at this point, namely class table, M, package,
                // package.loaded and the last copy of M, which empties everything this block
                // pushed as long as the lookups at the top left one value and
                // RegisterUserdataMetatable left the height unchanged.
                LuaInterface.LuaDLL.lua_pop(L, 5);
            }
        }
    }
}
