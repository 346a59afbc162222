/*
 * Exposes the members of UnityEngine.Terrain to Lua as static C callbacks that read their inputs
 * from the Lua stack and push their outputs back onto it. Each instance callback takes the Terrain
 * from stack slot 1 with an as-cast. When that slot does not hold a live Terrain, it raises a Lua
 * error with a "nullobj call" traceback. Otherwise it converts the remaining slots to C# values,
 * touches the Unity member and returns how many results it pushed. Every body sits in a try block,
 * so a managed exception is handed to wlua_error instead of propagating out of the callback.
 * Register gathers the callbacks into one table under their Lua-visible names, SetMtLink wires the
 * metatables and publishes the class under package.loaded and possibly a global, and Initialize
 * picks which of these steps a given phase runs.
 */
namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds no instance state: apart from the empty constructor every member is static, so the
    /// class only groups the callbacks and their registration code.
    /// </summary>
    public class LuaTerrain
    {
        /// <summary>
        /// Names the same Dictionary instance as LuaInterface.LuaStatic.objs, captured when this
        /// class's static fields are initialized, so entries added or removed through either name
        /// are seen through the other; a later reassignment of LuaStatic.objs would not be followed
        /// here.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// Nothing to set up, since each callback works only on the Lua state it is given.
        /// </summary>
        public LuaTerrain()
        {
        }

        /// <summary>
        /// Lua getter for terrainData: stack slot 1 must hold the Terrain, and on success the value
        /// AddGameObject2Lua pushes for the TerrainData is the single result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_terrainData(System.IntPtr L)
        {
            // The try also covers the receiver lookup, so an exception from GetObj ends in the
            // catch below just like one from the property access.
            try
            {
                // The as-cast yields null instead of throwing when slot 1 holds some other type,
                // so a wrong receiver type and a nil receiver both take the nullobj path.
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                // Terrain derives from UnityEngine.Object, whose == operator also reports a
                // destroyed object as null, so calling through a destroyed Terrain is rejected
                // here too; traceback receives the "nullobj call" text and lua_error then raises a
                // Lua error.
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    // Under the standard Lua API lua_error does not return normally; this return
                    // only satisfies the C# rule that every path yields a value.
                    return 1;
                }
                // TerrainData is also a UnityEngine.Object, so a destroyed asset compares equal to
                // null and is handed over as an explicit null rather than as a dead reference.
                if (obj.terrainData == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.terrainData);
                }
                // Returning 1 tells Lua to take the top stack value as the getter's only result.
                return 1;
            }
            catch (System.Exception e)
            {
                // Whatever wlua_error returns becomes the callback's result count; the exception
                // is passed on with null as the third argument.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Lua setter for terrainData: slot 1 is the Terrain, slot 2 the new value, and nothing is
        /// returned to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_terrainData(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_isnoneornil is true both for an explicit nil and for a call that passes no
                // second argument, so either form clears the reference.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // This is a checked cast, not as: if the object behind slot 2 is not a
                    // TerrainData, InvalidCastException is thrown and the catch hands it to
                    // wlua_error, leaving the property unchanged.
                    obj.terrainData = (UnityEngine.TerrainData)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.terrainData = null;
                }
                // Zero results: an assignment gives the Lua caller nothing back.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for treeDistance; the float is widened to the Lua number type, and
        /// float-to-double widening loses nothing, so Lua reads exactly the value Unity holds.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_treeDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Exactly one value is pushed on this path, matching the return of 1.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.treeDistance);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for treeDistance: slot 2 is read with lua_tonumber and narrowed to float before
        /// the assignment.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_treeDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // In the standard Lua API lua_tonumber gives 0 for a value that is neither a
                // number nor a numeric string, so passing a table sets 0 instead of raising an
                // error, while a numeric string such as "50" is converted to 50.
                obj.treeDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for treeBillboardDistance: the same receiver check, then a single lua_pushnumber
        /// and one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_treeBillboardDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.treeBillboardDistance);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for treeBillboardDistance; slot 2 is not checked for presence, so a call with
        /// only the receiver assigns 0 through lua_tonumber.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_treeBillboardDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The (float) cast rounds to the nearest float, so a Lua value of 0.1 is stored as
                // roughly 0.100000001 and reads back with that small difference.
                obj.treeBillboardDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for treeCrossFadeLength, returning one Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_treeCrossFadeLength(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.treeCrossFadeLength);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for treeCrossFadeLength, following the same number-then-float conversion as the
        /// other float setters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_treeCrossFadeLength(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // C# narrowing between floating types is never checked, so a Lua number beyond
                // float range, such as 1e39, becomes positive infinity instead of throwing.
                obj.treeCrossFadeLength = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for treeMaximumFullLODCount, an integer property, so it is pushed with
        /// lua_pushinteger instead of lua_pushnumber.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_treeMaximumFullLODCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.treeMaximumFullLODCount);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for treeMaximumFullLODCount, reading slot 2 with lua_tointeger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_treeMaximumFullLODCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Like lua_tonumber, lua_tointeger yields 0 for a value it cannot convert, so a
                // non-numeric slot 2 silently sets the count to 0.
                obj.treeMaximumFullLODCount = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for detailObjectDistance, one float widened to a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_detailObjectDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.detailObjectDistance);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for detailObjectDistance; a missing or non-numeric slot 2 becomes 0 through
        /// lua_tonumber.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_detailObjectDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.detailObjectDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for detailObjectDensity; the stored value passes through unchanged, with no
        /// clamping on the Lua side.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_detailObjectDensity(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.detailObjectDensity);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for detailObjectDensity: no range check happens in this callback, so whatever
        /// limiting exists is left to the Terrain property itself.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_detailObjectDensity(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.detailObjectDensity = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for heightmapPixelError, pushed as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_heightmapPixelError(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.heightmapPixelError);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for heightmapPixelError, reading slot 2 as a number and narrowing it to float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_heightmapPixelError(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.heightmapPixelError = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for heightmapMaximumLOD, an int pushed with lua_pushinteger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_heightmapMaximumLOD(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.heightmapMaximumLOD);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for heightmapMaximumLOD.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_heightmapMaximumLOD(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger turns a fractional number into an integer in a way the Lua API
                // does not pin down, so a value like 2.5 may not give a predictable level; whole
                // numbers convert exactly.
                obj.heightmapMaximumLOD = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for basemapDistance, returning one Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_basemapDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.basemapDistance);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for basemapDistance, with the same 0-on-bad-input and float rounding behaviour as
        /// the other float setters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_basemapDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.basemapDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for lightmapIndex, an int pushed with lua_pushinteger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightmapIndex(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.lightmapIndex);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for lightmapIndex; the integer from slot 2 is assigned as is, without any range
        /// check in this callback.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightmapIndex(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.lightmapIndex = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for realtimeLightmapIndex, an int pushed with lua_pushinteger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_realtimeLightmapIndex(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.realtimeLightmapIndex);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for realtimeLightmapIndex, converting slot 2 with lua_tointeger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_realtimeLightmapIndex(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.realtimeLightmapIndex = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for lightmapScaleOffset: the Vector4 goes to WriteVector4ToLua, which decides its
        /// Lua form, and the return of 1 counts on that call leaving one value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightmapScaleOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaStatic.WriteVector4ToLua(L, obj.lightmapScaleOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for lightmapScaleOffset; slot 2 is not tested for nil here, so what a nil
        /// argument produces depends entirely on ReadVector4FromLua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightmapScaleOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // v starts at default and is then overwritten, so it ends holding exactly what
                // ReadVector4FromLua returned for slot 2.
                UnityEngine.Vector4 v;
                v = default(UnityEngine.Vector4);
                v = LuaInterface.LuaStatic.ReadVector4FromLua(L, 2);
                // Vector4 is a struct, so the property receives its own copy; nothing later done
                // to v would reach the Terrain.
                obj.lightmapScaleOffset = v;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for realtimeLightmapScaleOffset, written out through the same Vector4 writer as
        /// lightmapScaleOffset.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_realtimeLightmapScaleOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaStatic.WriteVector4ToLua(L, obj.realtimeLightmapScaleOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for realtimeLightmapScaleOffset, reading slot 2 through ReadVector4FromLua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_realtimeLightmapScaleOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector4 v;
                v = default(UnityEngine.Vector4);
                // As in the other Vector4 setter, the default assignment is replaced by the
                // reader's result before the property is set.
                v = LuaInterface.LuaStatic.ReadVector4FromLua(L, 2);
                obj.realtimeLightmapScaleOffset = v;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for castShadows, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_castShadows(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.castShadows);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for castShadows, reading slot 2 with lua_toboolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_castShadows(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false, so passing
                // 0 or an empty string turns shadows on, and leaving the argument out turns them
                // off.
                obj.castShadows = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for reflectionProbeUsage: the enum goes to Lua as its underlying integer, not as
        /// a member name.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_reflectionProbeUsage(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.reflectionProbeUsage);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for reflectionProbeUsage, taking the integer form that the getter produces.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_reflectionProbeUsage(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // A C# enum cast does not validate the integer, so a number matching no
                // ReflectionProbeUsage member is still stored as that raw value.
                obj.reflectionProbeUsage = (UnityEngine.Rendering.ReflectionProbeUsage)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for materialType, the Terrain.MaterialType enum converted to its integer value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_materialType(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.materialType);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for materialType, casting the integer in slot 2 back to Terrain.MaterialType.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_materialType(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The conversion round-trips: the integer returned by get_materialType, passed
                // back here unchanged, restores the same member.
                obj.materialType = (UnityEngine.Terrain.MaterialType)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for materialTemplate, returning one value through AddGameObject2Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_materialTemplate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Material is a UnityEngine.Object, so a destroyed template also compares equal to
                // null and takes the first branch.
                if (obj.materialTemplate == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.materialTemplate);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for materialTemplate: nil or a missing argument clears it, otherwise slot 2 must
        /// hold a Material.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_materialTemplate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Any non-Material object in slot 2 makes this cast throw, so the template is
                    // left unchanged and the error reaches Lua through wlua_error.
                    obj.materialTemplate = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.materialTemplate = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for legacySpecular: the Color value is handed to AddGameObject2Lua, not to a
        /// dedicated writer as the Vector4 properties are.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_legacySpecular(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.legacySpecular);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for legacySpecular; nil and non-nil arguments take different routes below.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_legacySpecular(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Casting from object to Color is an unboxing, which needs the value to be
                    // exactly a boxed Color; any other type throws InvalidCastException.
                    obj.legacySpecular = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    // nil or an absent argument stores default(Color), whose four components are
                    // all 0, instead of leaving the old colour.
                    obj.legacySpecular = default(UnityEngine.Color);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for legacyShininess, pushed as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_legacyShininess(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.legacyShininess);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for legacyShininess, reading slot 2 as a number and narrowing it to float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_legacyShininess(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.legacyShininess = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for drawHeightmap, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_drawHeightmap(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.drawHeightmap);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for drawHeightmap; under lua_toboolean a missing argument counts as false, so a
        /// bare call turns heightmap drawing off.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_drawHeightmap(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.drawHeightmap = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for drawTreesAndFoliage, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_drawTreesAndFoliage(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.drawTreesAndFoliage);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for drawTreesAndFoliage; any value other than nil or false, including 0, enables
        /// it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_drawTreesAndFoliage(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.drawTreesAndFoliage = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for treeLODBiasMultiplier, pushed as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_treeLODBiasMultiplier(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.treeLODBiasMultiplier);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for treeLODBiasMultiplier, converting slot 2 with lua_tonumber and narrowing to
        /// float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_treeLODBiasMultiplier(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.treeLODBiasMultiplier = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for collectDetailPatches, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_collectDetailPatches(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.collectDetailPatches);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for collectDetailPatches, using the same Lua truthiness rule as the other boolean
        /// setters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_collectDetailPatches(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.collectDetailPatches = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for editorRenderFlags: the flags enum is pushed as one integer, so several set
        /// flags arrive already combined in its bits.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_editorRenderFlags(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.editorRenderFlags);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for editorRenderFlags, taking the integer form the getter produces.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_editorRenderFlags(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The cast keeps the bit pattern, so several flags can be set at once by passing
                // their values already combined; for two flags on separate bits, 1 and 2, passing
                // 3 sets both.
                obj.editorRenderFlags = (UnityEngine.TerrainRenderFlags)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the static activeTerrain: no receiver is read and any arguments are ignored,
        /// so it can be called without a Terrain and returns one value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_activeTerrain(System.IntPtr L)
        {
            try
            {
                // The UnityEngine.Object == override applies here too, so a destroyed active
                // terrain is passed on as an explicit null.
                if (UnityEngine.Terrain.activeTerrain == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UnityEngine.Terrain.activeTerrain);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the static activeTerrains: copies Terrain.activeTerrains into a new Lua array
        /// table with keys starting at 1 and returns that table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_activeTerrains(System.IntPtr L)
        {
            try
            {
                // count holds the next Lua key; it is incremented before being pushed, so the
                // first element lands at key 1 as Lua arrays expect.
                int count = 0;
                // The new table stays at stack index -1 between iterations, because each iteration
                // pushes two values and lua_settable pops both.
                LuaInterface.LuaDLL.lua_newtable(L);
                // An empty activeTerrains array skips the loop and leaves an empty table as the
                // result.
                foreach (UnityEngine.Terrain obj in UnityEngine.Terrain.activeTerrains)
                {
                    // Entries that compare equal to null, including destroyed terrains, are passed
                    // to AddGameObject2Lua as an explicit null.
                    if (obj == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);
                    }
                    count++;
                    // With the element already pushed, the key now goes on top of it.
                    LuaInterface.LuaDLL.lua_pushnumber(L, count);
                    // lua_insert moves the key beneath the value, leaving table, key and value at
                    // -3, -2 and -1.
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // lua_settable stores table[key] = value and pops both; with two terrains the
                    // table ends as {[1] = first, [2] = second}.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                // The table is the only value left, hence one result.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Builds a List&lt;ReflectionProbeBlendInfo&gt; from the Lua array in argument 2 and
        /// passes it to Terrain.GetClosestReflectionProbes. Returns the filled list to Lua as a new
        /// array table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetClosestReflectionProbes(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The list is built afresh from slot 2 on each call, so nothing from an earlier
                // call carries over.
                System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo> reflectionProbes = null;
                reflectionProbes = new System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>();
                // The length of slot 2 is read once before the loop; for nil or a missing argument
                // lua_objlen gives 0 and the list starts empty, and for a table with holes the Lua
                // length rules decide how many entries are read.
                for (int i = LuaInterface.LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    UnityEngine.Rendering.ReflectionProbeBlendInfo item;
                    item = default(UnityEngine.Rendering.ReflectionProbeBlendInfo);
                    // Pushing j + 1 and calling lua_gettable on slot 2 replaces that key with t[j
                    // + 1], so j = 0 reads Lua index 1.
                    LuaInterface.LuaDLL.lua_pushinteger(L, j + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // A nil element keeps a default struct in its place, so a table of length 3
                    // always yields 3 list items in the same order.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                    {
                        // This unboxing requires the object to be exactly a
                        // ReflectionProbeBlendInfo; any other type throws InvalidCastException,
                        // which ends in the catch.
                        item = (UnityEngine.Rendering.ReflectionProbeBlendInfo)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        item = default(UnityEngine.Rendering.ReflectionProbeBlendInfo);
                    }
                    // Popping the element restores the stack, keeping slot 2 and the relative
                    // indices valid for the next iteration.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    reflectionProbes.Add(item);
                }
                // The list is handed to Unity, and whatever it holds after the call is what gets
                // copied out below; the table in slot 2 is not written to.
                obj.GetClosestReflectionProbes(reflectionProbes);
                // The result goes into a fresh table, not back into the argument table.
                LuaInterface.LuaDLL.lua_newtable(L);
                // The same key and value shuffle as in get_activeTerrains is used: list index k
                // becomes Lua key k + 1, so an empty list returns an empty table.
                for (int k = 0; k < reflectionProbes.Count; k++)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, reflectionProbes[k]);
                    LuaInterface.LuaDLL.lua_pushnumber(L, k + 1);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// SampleHeight: reads a Vector3 world position from slot 2, asks the Terrain for the
        /// height at that point and returns it as one Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SampleHeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // worldPosition and gotopar2 both start at default and end equal to what
                // ReadVector3FromLua returned; the assignment between them is a plain struct copy.
                UnityEngine.Vector3 worldPosition;
                worldPosition = default(UnityEngine.Vector3);
                UnityEngine.Vector3 gotopar2;
                gotopar2 = default(UnityEngine.Vector3);
                gotopar2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                worldPosition = gotopar2;
                // The float result is widened to a Lua number, so no precision is lost on the way
                // back.
                float ret = obj.SampleHeight(worldPosition);
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Takes only the receiver, forwards to Terrain.ApplyDelayedHeightmapModification and
        /// pushes no results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ApplyDelayedHeightmapModification(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.ApplyDelayedHeightmapModification();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// AddTreeInstance: builds a TreeInstance from slot 2 and adds it to the Terrain; nothing
        /// is returned to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddTreeInstance(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.TreeInstance instance;
                instance = default(UnityEngine.TreeInstance);
                // nil or a missing argument adds default(TreeInstance), with every field at its
                // zero value, instead of being rejected.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The unboxing cast requires slot 2 to hold exactly a boxed TreeInstance; any
                    // other type throws before anything is added.
                    instance = (UnityEngine.TreeInstance)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    instance = default(UnityEngine.TreeInstance);
                }
                // TreeInstance is a struct, so the unboxed copy is what gets added, and the object
                // still held by Lua is not linked to the new tree.
                obj.AddTreeInstance(instance);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// SetNeighbors: slots 2 to 5 map to left, top, right and bottom in that order, and each
        /// may be nil or absent, giving null for that side.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetNeighbors(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Each side is read on its own, so t:SetNeighbors(nil, above) passes null for
                // left, above for top, and null for right and bottom because slots 4 and 5 are
                // absent.
                UnityEngine.Terrain left = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // This cast is checked: a non-Terrain object in any neighbour slot throws
                    // before SetNeighbors is reached, so no side is updated at all.
                    left = (UnityEngine.Terrain)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    left = null;
                }
                UnityEngine.Terrain top = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
                {
                    top = (UnityEngine.Terrain)LuaInterface.Funcs.GetObj(L, 3);
                }
                else
                {
                    top = null;
                }
                UnityEngine.Terrain right = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4))
                {
                    right = (UnityEngine.Terrain)LuaInterface.Funcs.GetObj(L, 4);
                }
                else
                {
                    right = null;
                }
                UnityEngine.Terrain bottom = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 5))
                {
                    bottom = (UnityEngine.Terrain)LuaInterface.Funcs.GetObj(L, 5);
                }
                else
                {
                    bottom = null;
                }
                // All four values go to Unity in a single call, in the same left, top, right,
                // bottom order as the Lua arguments.
                obj.SetNeighbors(left, top, right, bottom);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// GetPosition returns the Terrain's position as a Vector3, written to Lua through
        /// WriteVector3ToLua as one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetPosition(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 ret = obj.GetPosition();
                LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Flush needs only the receiver and pushes nothing back.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Flush(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.Flush();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// SetSplatMaterialPropertyBlock: slot 2 must be a MaterialPropertyBlock or nil, and nil
        /// passes null through to Unity.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetSplatMaterialPropertyBlock(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.MaterialPropertyBlock properties = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // MaterialPropertyBlock is a class, so the cast passes on the reference GetObj
                    // returned rather than a copy.
                    properties = (UnityEngine.MaterialPropertyBlock)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    properties = null;
                }
                obj.SetSplatMaterialPropertyBlock(properties);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// GetSplatMaterialPropertyBlock: Unity writes into the block taken from slot 2, and this
        /// callback pushes nothing, so the caller sees the result only through that block object.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSplatMaterialPropertyBlock(System.IntPtr L)
        {
            try
            {
                UnityEngine.Terrain obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Terrain;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.MaterialPropertyBlock dest = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    dest = (UnityEngine.MaterialPropertyBlock)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    dest = null;
                }
                // A nil or absent slot 2 sends null to Unity here, and any exception that raises
                // ends in wlua_error.
                obj.GetSplatMaterialPropertyBlock(dest);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static CreateTerrainGameObject: slot 1 holds a TerrainData rather than a receiver, so
        /// there is no nullobj check, and nil or no argument passes null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CreateTerrainGameObject(System.IntPtr L)
        {
            try
            {
                UnityEngine.TerrainData assignTerrain = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    assignTerrain = (UnityEngine.TerrainData)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    assignTerrain = null;
                }
                UnityEngine.GameObject ret = UnityEngine.Terrain.CreateTerrainGameObject(assignTerrain);
                // GameObject is a UnityEngine.Object, so a destroyed result would also take the
                // null branch; either way exactly one value is returned.
                if (ret == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Runs one registration phase per call; an initializeType other than the three listed does
        /// nothing.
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
                    // Records Terrain with the string-to-type mapper; SetMtLink consults the same
                    // mapper instance before publishing the global name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Terrain));
                    break;
            }
        }

        /// <summary>
        /// Builds one table holding every callback of this class under its Lua-visible name and
        /// hands it to RegisterClassTable for the Terrain type.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // SetMtLink sets the same "Terrain_" name at its start, so both phases run under it.
            LuaInterface.LuaDLL.setCurrentMtName("Terrain_");
            // The function table sits at -1; each pushcfunction then puts a callback above it, so
            // index -2 addresses the table when the field is stored.
            LuaInterface.LuaDLL.lua_newtable(L);
            // Property accessors are registered with get_ and set_ prefixes, while methods keep
            // their C# names.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_terrainData);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_terrainData");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_terrainData);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_terrainData");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_treeDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_treeDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_treeDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_treeDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_treeBillboardDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_treeBillboardDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_treeBillboardDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_treeBillboardDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_treeCrossFadeLength);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_treeCrossFadeLength");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_treeCrossFadeLength);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_treeCrossFadeLength");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_treeMaximumFullLODCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_treeMaximumFullLODCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_treeMaximumFullLODCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_treeMaximumFullLODCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_detailObjectDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_detailObjectDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_detailObjectDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_detailObjectDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_detailObjectDensity);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_detailObjectDensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_detailObjectDensity);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_detailObjectDensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_heightmapPixelError);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_heightmapPixelError");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_heightmapPixelError);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_heightmapPixelError");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_heightmapMaximumLOD);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_heightmapMaximumLOD");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_heightmapMaximumLOD);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_heightmapMaximumLOD");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_basemapDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_basemapDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_basemapDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_basemapDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_lightmapIndex);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapIndex");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_lightmapIndex);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapIndex");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_realtimeLightmapIndex);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeLightmapIndex");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_realtimeLightmapIndex);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_realtimeLightmapIndex");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_lightmapScaleOffset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapScaleOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_lightmapScaleOffset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapScaleOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_realtimeLightmapScaleOffset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeLightmapScaleOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_realtimeLightmapScaleOffset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_realtimeLightmapScaleOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_castShadows);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_castShadows");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_castShadows);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_castShadows");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_reflectionProbeUsage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionProbeUsage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_reflectionProbeUsage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionProbeUsage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_materialType);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_materialType");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_materialType);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_materialType");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_materialTemplate);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_materialTemplate");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_materialTemplate);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_materialTemplate");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_legacySpecular);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_legacySpecular");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_legacySpecular);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_legacySpecular");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_legacyShininess);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_legacyShininess");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_legacyShininess);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_legacyShininess");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_drawHeightmap);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_drawHeightmap");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_drawHeightmap);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_drawHeightmap");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_drawTreesAndFoliage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_drawTreesAndFoliage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_drawTreesAndFoliage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_drawTreesAndFoliage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_treeLODBiasMultiplier);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_treeLODBiasMultiplier");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_treeLODBiasMultiplier);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_treeLODBiasMultiplier");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_collectDetailPatches);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_collectDetailPatches");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_collectDetailPatches);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_collectDetailPatches");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_editorRenderFlags);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_editorRenderFlags");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_editorRenderFlags);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_editorRenderFlags");
            // activeTerrain and activeTerrains are registered with getters only, so Lua has no
            // setter for either.
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_activeTerrain);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeTerrain");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_activeTerrains);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeTerrains");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetClosestReflectionProbes);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetClosestReflectionProbes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SampleHeight);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SampleHeight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)ApplyDelayedHeightmapModification);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ApplyDelayedHeightmapModification");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)AddTreeInstance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddTreeInstance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetNeighbors);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetNeighbors");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetPosition);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPosition");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Flush);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Flush");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetSplatMaterialPropertyBlock);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetSplatMaterialPropertyBlock");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetSplatMaterialPropertyBlock);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSplatMaterialPropertyBlock");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)CreateTerrainGameObject);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CreateTerrainGameObject");
            // The function table is still on top when it is handed over together with
            // typeof(UnityEngine.Terrain).
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Terrain));
            // The pop of one matches the single table pushed by lua_newtable, provided
            // RegisterClassTable leaves the stack as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the registered class table to its metatable and builds a new table M holding name
        /// and __gc. It gives M a metatable T filled by the Lua function createcstable, then
        /// publishes M under package.loaded and possibly as a global.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Terrain_");
            // The class table C is now at -1.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Terrain));
            // Only when GetClassMetatable reports true is the value on top installed as C's
            // metatable; lua_setmetatable pops it, leaving C on top again.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Terrain)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // New table M; the stack is now C, M.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "Terrain");
            // M.name = "Terrain".
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)LuaInterface.LuaStatic.GameObjectGC);
            // M.__gc = GameObjectGC; in Lua 5.1 the __gc field is honoured only when the table
            // serves as a userdata metatable.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third table T; the stack is now C, M, T.
            LuaInterface.LuaDLL.lua_newtable(L);
            // The global createcstable is pushed above them, giving C, M, T, f.
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the value four below the top; as the stack grows by one
            // each time, the three pushes copy C, then M, then T, so the call is createcstable(C,
            // M, T).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // lua_pcall with three arguments and zero results pops the function and its arguments,
            // leaving C, M, T when the call succeeds; an error inside createcstable is caught by
            // pcall instead of unwinding through this method.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T and installs it as M's metatable; the stack is now C, M.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // Fetches package and then package.loaded, giving C, M, package, loaded.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // pushvalue(-3) copies M, the value three below the top.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // package.loaded["UnityEngine.Terrain"] = M, so require("UnityEngine.Terrain") returns
            // M directly, because require checks package.loaded before searching.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Terrain");
            // The global Terrain is set only when the mapper accepts the short name; otherwise
            // this method publishes M only under package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Terrain"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "Terrain");
            }
            // One more copy of M is pushed for RegisterUserdataMetatable along with the Terrain
            // type.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Terrain));
            // The five values popped are C, M, package, package.loaded and the extra copy of M;
            // that count matches when RegisterUserdataMetatable leaves the stack as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
