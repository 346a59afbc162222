/*
 * Exposes UnityEngine.Mesh to Lua as a set of static lua_CFunction entry points: one per property
 * accessor or method overload, plus a constructor. Every entry point except the constructor takes
 * the mesh from Lua stack slot 1, converts the remaining Lua arguments to .NET values, calls the
 * mesh and pushes any result back. It then returns how many values it pushed. Arrays and lists
 * cross the boundary as 1-based Lua sequences: input tables are read entry by entry up to their
 * length, and results are written into a freshly created table. Initialize drives setup in phases.
 * Register builds a table of the entry points keyed by name. SetMtLink then attaches metatables
 * and publishes the type under package.loaded and, when the short name is accepted, as a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Apart from the objs reference at the bottom, the class holds no state of its own; every
    /// entry point is static and reads all of its input from the Lua stack passed in as L.
    /// </summary>
    public class LuaMesh
    {
        /// <summary>
        /// MonoPInvokeCallback marks the static method so that it can be handed to native Lua as a
        /// lua_CFunction, including on ahead-of-time compiled runtimes. The mesh is expected in
        /// slot 1, and the getter pushes one boolean. The null check, try/catch and result-count
        /// pattern here repeats in every mesh entry point below.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isReadable(IntPtr L)
        {
            // All work happens inside the try so that a .NET exception from the lookup or the
            // property read is caught here rather than escaping into the native Lua caller.
            try
            {
                // The `as` cast yields null both when slot 1 holds nothing and when it holds an
                // object that is not a Mesh, so a wrong receiver takes the same path as a missing
                // one.
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                // On a null receiver, a traceback tagged "nullobj call" is produced and lua_error
                // raises a Lua error, so the mesh property is not read.
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // lua_pushboolean maps the .NET bool to a Lua boolean, so Lua code sees true or
                // false rather than a number.
                LuaDLL.lua_pushboolean(L, self.isReadable);

                // A lua_CFunction returns the count of values it left on the stack for Lua; here
                // that is the single boolean.
                return 1;
            }
            catch (Exception e)
            {
                // The exception is passed to LuaDLL.wlua_error and its return value becomes this
                // function's result count; every entry point in this class ends with the same
                // handler.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the number of blend shapes on the mesh in slot 1; it pushes one integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_blendShapeCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // The int is pushed with lua_pushinteger, so a mesh with two blend shapes gives
                // Lua the number 2.
                LuaDLL.lua_pushinteger(L, self.blendShapeCount);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the count of vertex buffers; it pushes one integer and takes no arguments
        /// besides the mesh.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_vertexBufferCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                LuaDLL.lua_pushinteger(L, self.vertexBufferCount);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the mesh bounds, which are pushed as one object value rather than as a table
        /// of numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bounds(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // Bounds goes through LuaStatic.AddGameObject2Lua, the same path used for other
                // non-primitive values; set_bounds reads such a value back with Funcs.GetObj.
                LuaStatic.AddGameObject2Lua(L, self.bounds);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for the mesh bounds; it reads the new value from slot 2 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bounds(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Bounds arg0;
                // A missing or nil second argument does not raise an error; it selects the default
                // branch below.
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                    // default(Bounds) has every field zero, so the center and the size both become
                    // zero vectors.
                    arg0 = default(UnityEngine.Bounds);
                }
                else
                {
                    // The unboxing cast requires GetObj to return a boxed Bounds. Any other object
                    // type throws InvalidCastException, and a null result throws
                    // NullReferenceException; both exceptions land in the catch block, and the
                    // mesh is left unchanged.
                    arg0 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);
                }
                self.bounds = arg0;

                // Setters push nothing, so the count of results returned to Lua is zero.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the vertex count; it pushes one integer equal to the length of the vertices
        /// array.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_vertexCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                LuaDLL.lua_pushinteger(L, self.vertexCount);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Getter for the sub-mesh count; it pushes one integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_subMeshCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                LuaDLL.lua_pushinteger(L, self.subMeshCount);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter for the sub-mesh count, taken from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_subMeshCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // lua_tointeger yields 0 for a value that is neither a number nor a numeric
                // string, so calling this with no second argument sets the count to 0. Passing 3
                // sets it to 3.
                int arg0 = (int)LuaDLL.lua_tointeger(L, 2);
                self.subMeshCount = arg0;

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the mesh's bone weights as a new 1-based Lua table. The table is built fresh on
        /// each call, so adding or replacing its entries in Lua does not reach the mesh until it is
        /// passed to set_boneWeights.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_boneWeights(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.BoneWeight[] ret = self.boneWeights;
                int count = 0;
                // The result table is created before the loop so that it sits below every value
                // pushed during the loop.
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.BoneWeight arg in ret)
                {
                    // Each BoneWeight goes through AddGameObject2Lua, so entries reach Lua as
                    // pushed objects rather than tables of numbers.
                    LuaStatic.AddGameObject2Lua(L, arg);
                    // count is raised before use, so keys start at 1 as Lua sequences expect;
                    // three weights become keys 1, 2 and 3.
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    // lua_insert(-2) moves the key below the value. This turns the stack from
                    // table, value, key into table, key, value, which is the order lua_settable
                    // needs.
                    LuaDLL.lua_insert(L, -2);
                	// lua_settable(-3) stores table[key] = value and pops both, leaving only the
                	// table, so the stack height is the same after every element.
                	LuaDLL.lua_settable(L, -3);
                }

                // An empty bone-weight array still yields one result: an empty table.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the mesh's bone weights with the entries of the Lua sequence in slot 2, read
        /// from key 1 up to the sequence length.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_boneWeights(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // Entries are collected in a list first and converted to an array only once all of
                // them have been read.
                System.Collections.Generic.List<UnityEngine.BoneWeight> arg0 = new System.Collections.Generic.List<UnityEngine.BoneWeight>();
				// lua_objlen gives the sequence length of slot 2; a length of 0 means an empty
				// array is assigned.
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.BoneWeight item = default(UnityEngine.BoneWeight);

                    // Pushing i + 1 and then calling lua_gettable on slot 2 replaces the key with
                    // table[i + 1]; for i = 0 this reads the first Lua element.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes default(BoneWeight), with every index and weight zero,
                    // instead of raising an error.
                    if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.BoneWeight);
                    }
                    else
                    {
                        // Unboxing fails with an exception if the entry is not a boxed BoneWeight,
                        // and the catch block takes over.
                        item = (UnityEngine.BoneWeight)Funcs.GetObj(L, -1);
                    }
                    // Popping the fetched value returns the stack to its height before the step,
                    // so the stack does not grow by one per element.
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                // The array is assigned in one step after the loop. If a cast fails partway
                // through, this line is not reached and the mesh keeps its previous weights.
                self.boneWeights = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the bind-pose matrices as a new 1-based table, one pushed Matrix4x4 object per
        /// entry, in the same key, value and settable order as get_boneWeights.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bindposes(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Matrix4x4[] ret = self.bindposes;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Matrix4x4 arg in ret)
                {
                    // Each matrix is pushed through AddGameObject2Lua, so Lua receives it as an
                    // object value rather than sixteen numbers.
                    LuaStatic.AddGameObject2Lua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the bind poses with the matrices in the Lua sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bindposes(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Matrix4x4> arg0 = new System.Collections.Generic.List<UnityEngine.Matrix4x4>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Matrix4x4 item = default(UnityEngine.Matrix4x4);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes default(Matrix4x4), which has all sixteen elements zero;
                    // that is not the identity matrix.
                    if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Matrix4x4);
                    }
                    else
                    {
                        item = (UnityEngine.Matrix4x4)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                // All matrices are assigned together after reading, so a failed cast leaves the
                // existing bind poses in place.
                self.bindposes = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the vertex positions as a new 1-based table; for a quad with four vertices, the
        /// table has keys 1 to 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_vertices(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector3[] ret = self.vertices;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 arg in ret)
                {
                    // Vectors use the dedicated LuaStatic.WriteVector3ToLua writer instead of
                    // AddGameObject2Lua, and set_vertices reads them back with the matching
                    // ReadVector3FromLua.
                    LuaStatic.WriteVector3ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the vertex positions with the Lua sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_vertices(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Unlike the object-typed setters, this one does not check for nil; each entry
                    // is handed straight to ReadVector3FromLua.
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                // The whole vertex array is replaced, so a table of four vectors gives the mesh a
                // vertexCount of 4.
                self.vertices = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the vertex normals as a new 1-based table of Vector3 values, written with the
        /// same helper as get_vertices.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normals(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector3[] ret = self.normals;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 arg in ret)
                {
                    LuaStatic.WriteVector3ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the normals with the Lua sequence in slot 2, read through ReadVector3FromLua
        /// without a nil check.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normals(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.normals = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the tangents as a new 1-based table; these are Vector4 values, so they use the
        /// four-component writer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_tangents(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // The tangent array from the mesh is walked in order, so Lua key n holds the
                // tangent of vertex n - 1.
                UnityEngine.Vector4[] ret = self.tangents;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector4 arg in ret)
                {
                    LuaStatic.WriteVector4ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the tangents with the Vector4 sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_tangents(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector4> arg0 = new System.Collections.Generic.List<UnityEngine.Vector4>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector4 item = default(UnityEngine.Vector4);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // ReadVector4FromLua takes the entry that lua_gettable just placed at the top
                    // of the stack.
                    item = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.tangents = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the first UV channel as a new 1-based table of Vector2 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uv(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector2[] ret = self.uv;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector2 arg in ret)
                {
                    LuaStatic.WriteVector2ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the first UV channel with the Vector2 sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uv(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector2> arg0 = new System.Collections.Generic.List<UnityEngine.Vector2>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // The value from ReadVector2FromLua is cast to Vector2 before being stored in
                    // the list.
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.uv = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the second UV channel, built in the same way as get_uv.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uv2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector2[] ret = self.uv2;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector2 arg in ret)
                {
                    LuaStatic.WriteVector2ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the second UV channel with the Vector2 sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uv2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector2> arg0 = new System.Collections.Generic.List<UnityEngine.Vector2>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.uv2 = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the third UV channel as a new 1-based table of Vector2 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uv3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector2[] ret = self.uv3;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector2 arg in ret)
                {
                    LuaStatic.WriteVector2ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the third UV channel with the Vector2 sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uv3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector2> arg0 = new System.Collections.Generic.List<UnityEngine.Vector2>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.uv3 = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the fourth UV channel as a new 1-based table of Vector2 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uv4(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Vector2[] ret = self.uv4;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector2 arg in ret)
                {
                    LuaStatic.WriteVector2ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the fourth UV channel with the Vector2 sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uv4(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector2> arg0 = new System.Collections.Generic.List<UnityEngine.Vector2>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.uv4 = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the float vertex colors as a new 1-based table, with each Color pushed as an
        /// object through AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_colors(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Color[] ret = self.colors;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Color arg in ret)
                {
                    LuaStatic.AddGameObject2Lua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the float vertex colors with the sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_colors(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color> arg0 = new System.Collections.Generic.List<UnityEngine.Color>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color item = default(UnityEngine.Color);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes default(Color), whose r, g, b and a are all 0, so the
                    // vertex becomes fully transparent black.
                    if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color);
                    }
                    else
                    {
                        item = (UnityEngine.Color)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.colors = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the byte vertex colors as a new 1-based table of pushed Color32 objects.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_colors32(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.Color32[] ret = self.colors32;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Color32 arg in ret)
                {
                    LuaStatic.AddGameObject2Lua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the byte vertex colors with the sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_colors32(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color32> arg0 = new System.Collections.Generic.List<UnityEngine.Color32>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color32 item = default(UnityEngine.Color32);

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes default(Color32), with all four bytes 0.
                    if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color32);
                    }
                    else
                    {
                        item = (UnityEngine.Color32)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.colors32 = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the combined triangle index list as a new 1-based table of integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_triangles(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32[] ret = self.triangles;
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (System.Int32 arg in ret)
                {
                    // Indices are pushed as plain Lua integers, so no helper is involved. An index
                    // array of 0, 1, 2 becomes a table whose key 1 holds 0, key 2 holds 1 and key
                    // 3 holds 2.
                    LuaDLL.lua_pushinteger(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the triangle indices with the integer sequence in slot 2; entries are taken in
        /// groups of three, so six entries describe two triangles.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_triangles(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<System.Int32> arg0 = new System.Collections.Generic.List<System.Int32>();
				int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    System.Int32 item = 0;

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A non-numeric entry reads as 0 through lua_tointeger, so it points at vertex
                    // 0 rather than raising an error.
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.triangles = arg0.ToArray();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls the overload of Mesh.Clear that takes a bool, reading it from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Clear(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Boolean arg0 = false;
                // lua_toboolean treats only nil and false as false. A missing argument passes
                // false, while the number 0 counts as true in Lua and passes true.
                arg0 = LuaDLL.lua_toboolean(L, 2);
                self.Clear(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls the parameterless Mesh.Clear. Lua chooses between the two overloads by name, Clear
        /// or Clear_2, rather than by argument count.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Clear_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                self.Clear();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls SetTriangles with an int array from slot 2 and a sub-mesh index from slot 3, for
        /// example mesh, {0, 1, 2}, 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTriangles(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // The array starts as null and is filled from list2 only after the loop, so the
                // mesh call always receives a non-null array, empty when the table is empty.
                System.Int32[] arg0 = null;
                System.Collections.Generic.List<int> list2 = new System.Collections.Generic.List<int>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                System.Int32 arg1 = 0;
                // A missing sub-mesh argument reads as 0 and targets the first sub-mesh.
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                self.SetTriangles(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Same as SetTriangles, plus a bool from slot 4 for the overload that takes three
        /// arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTriangles_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32[] arg0 = null;
                System.Collections.Generic.List<int> list2 = new System.Collections.Generic.List<int>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                System.Boolean arg2 = false;
                // Only nil or false in slot 4 gives false; any other Lua value, including 0, gives
                // true.
                arg2 = LuaDLL.lua_toboolean(L, 4);
                self.SetTriangles(arg0,arg1,arg2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Selects the SetTriangles overload that takes a List&lt;int&gt; by passing the list
        /// itself instead of converting it to an array.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTriangles_3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<System.Int32> arg0 = null;
                arg0 = new System.Collections.Generic.List<System.Int32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                self.SetTriangles(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// List-based SetTriangles with the extra bool read from slot 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTriangles_4(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<System.Int32> arg0 = null;
                arg0 = new System.Collections.Generic.List<System.Int32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                System.Boolean arg2 = false;
                arg2 = LuaDLL.lua_toboolean(L, 4);
                self.SetTriangles(arg0,arg1,arg2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls SetIndices with indices from slot 2, a topology from slot 3 and a sub-mesh index
        /// from slot 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIndices(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32[] arg0 = null;
                System.Collections.Generic.List<int> list2 = new System.Collections.Generic.List<int>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                UnityEngine.MeshTopology arg1 = default(UnityEngine.MeshTopology);
                // The Lua integer is cast directly to MeshTopology without a range check; the same
                // integer that GetTopology pushes for a sub-mesh round-trips back to that topology
                // here.
                arg1 = (UnityEngine.MeshTopology)LuaDLL.lua_tointeger(L, 3);
                System.Int32 arg2 = 0;
                arg2 = (System.Int32)LuaDLL.lua_tointeger(L, 4);
                self.SetIndices(arg0,arg1,arg2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Same as SetIndices, plus a bool read from slot 5 for the four-argument overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIndices_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32[] arg0 = null;
                System.Collections.Generic.List<int> list2 = new System.Collections.Generic.List<int>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                UnityEngine.MeshTopology arg1 = default(UnityEngine.MeshTopology);
                arg1 = (UnityEngine.MeshTopology)LuaDLL.lua_tointeger(L, 3);
                System.Int32 arg2 = 0;
                arg2 = (System.Int32)LuaDLL.lua_tointeger(L, 4);
                System.Boolean arg3 = false;
                arg3 = LuaDLL.lua_toboolean(L, 5);
                self.SetIndices(arg0,arg1,arg2,arg3);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Removes all blend shapes from the mesh; it takes no arguments besides the mesh and
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ClearBlendShapes(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                self.ClearBlendShapes();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the name of the blend shape whose index is in slot 2, pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeName(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                // A missing index reads as 0, so the call asks for the first blend shape.
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.String o = self.GetBlendShapeName(arg0);
                LuaDLL.lua_pushstring(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the number of frames of the blend shape indexed by slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeFrameCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 o = self.GetBlendShapeFrameCount(arg0);
                LuaDLL.lua_pushinteger(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the weight of one frame, addressed by a shape index in slot 2 and a frame index
        /// in slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeFrameWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                System.Single o = self.GetBlendShapeFrameWeight(arg0,arg1);
                // The float is widened to a Lua number when pushed, so a weight of 100 arrives as
                // 100.
                LuaDLL.lua_pushnumber(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Arguments 4, 5 and 6 are each read as Vector3 sequences, converted to arrays, and passed
        /// to GetBlendShapeFrameVertices. The filled arrays are then written back into the same
        /// tables, and the call returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeFrameVertices(IntPtr L)
        {
            // The shape and frame indices come from slots 2 and 3, and the three output tables
            // come from slots 4, 5 and 6.
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                UnityEngine.Vector3[] arg2 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list3 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                // Each array takes its length from its table, so the tables the caller passes
                // decide how many entries the mesh fills and how many are written back.
                int count = LuaDLL.lua_objlen(L, 4);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 4);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list3.Add(item);
                }
                arg2 = list3.ToArray();
                UnityEngine.Vector3[] arg3 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list4 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count2 = LuaDLL.lua_objlen(L, 5);
                for (int i = 0; i < count2; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 5);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list4.Add(item);
                }
                arg3 = list4.ToArray();
                UnityEngine.Vector3[] arg4 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list5 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count3 = LuaDLL.lua_objlen(L, 6);
                for (int i = 0; i < count3; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 6);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list5.Add(item);
                }
                arg4 = list5.ToArray();
                // The mesh fills the three arrays in place; the writes below copy their contents
                // back into the caller's tables.
                self.GetBlendShapeFrameVertices(arg0,arg1,arg2,arg3,arg4);
                // The tables are addressed by absolute slot numbers, so the pushes inside the
                // helper do not shift which table is written.
                CopyVector3sToTable(L, 4, arg2);
                CopyVector3sToTable(L, 5, arg3);
                CopyVector3sToTable(L, 6, arg4);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Writes values[i] into table[i + 1] for the table at an absolute stack slot; it expects a
        /// positive index, because a negative one would drift as key and value are pushed.
        /// </summary>
        private static void CopyVector3sToTable(IntPtr L, int index, UnityEngine.Vector3[] values)
        {
            // Only keys 1 through values.Length are overwritten. Entries of a longer table beyond
            // that range keep their old values, and an empty array writes nothing.
            for (int i = 0; i < values.Length; i++)
            {
                // The key is pushed before the value, so lua_settable can take key and value from
                // the top two slots and pop both, leaving the stack as it was.
                LuaDLL.lua_pushinteger(L, i + 1);
                LuaStatic.WriteVector3ToLua(L, values[i]);
                LuaDLL.lua_settable(L, index);
            }
        }

        /// <summary>
        /// Adds a blend-shape frame with a name from slot 2, a weight from slot 3, and vertex,
        /// normal and tangent deltas from the Vector3 sequences in slots 4, 5 and 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddBlendShapeFrame(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.String arg0 = null;
                // lua_tostring also converts a number in slot 2 to its string form, so a numeric
                // name is accepted as text.
                arg0 = LuaDLL.lua_tostring(L, 2);
                System.Single arg1 = 0;
                // The Lua number is narrowed to float for the weight, so values that need double
                // precision lose precision here.
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                UnityEngine.Vector3[] arg2 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list3 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                // The sequence length of slot 4 sets the length of the first delta array; slots 5
                // and 6 are sized separately by their own lengths.
                int count = LuaDLL.lua_objlen(L, 4);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 4);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list3.Add(item);
                }
                arg2 = list3.ToArray();
                UnityEngine.Vector3[] arg3 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list4 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count2 = LuaDLL.lua_objlen(L, 5);
                for (int i = 0; i < count2; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 5);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list4.Add(item);
                }
                arg3 = list4.ToArray();
                UnityEngine.Vector3[] arg4 = null;
                System.Collections.Generic.List<UnityEngine.Vector3> list5 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count3 = LuaDLL.lua_objlen(L, 6);
                for (int i = 0; i < count3; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 6);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    list5.Add(item);
                }
                arg4 = list5.ToArray();
                // All five arguments are passed in the order they were read, matching slots 2 to
                // 6.
                self.AddBlendShapeFrame(arg0,arg1,arg2,arg3,arg4);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the native pointer of the vertex buffer whose index is in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNativeVertexBufferPtr(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.IntPtr o = self.GetNativeVertexBufferPtr(arg0);
                // The IntPtr is pushed through AddGameObject2Lua rather than as a number, so Lua
                // holds an object value that it cannot do arithmetic on.
                LuaStatic.AddGameObject2Lua(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the native index-buffer pointer as an object value, in the same way as
        /// GetNativeVertexBufferPtr.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNativeIndexBufferPtr(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.IntPtr o = self.GetNativeIndexBufferPtr();
                LuaStatic.AddGameObject2Lua(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Asks the mesh to recompute its bounds from the current vertices; it takes no arguments
        /// and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RecalculateBounds(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                self.RecalculateBounds();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Asks the mesh to recompute its normals from the current geometry; it takes no arguments
        /// and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RecalculateNormals(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                self.RecalculateNormals();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the topology of the sub-mesh indexed by slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetTopology(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.MeshTopology o = self.GetTopology(arg0);
                // The enum is pushed as its underlying int, which is the form SetIndices expects
                // in its third slot.
                LuaDLL.lua_pushinteger(L, (int)o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the starting index of the sub-mesh indexed by slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIndexStart(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.UInt32 o = self.GetIndexStart(arg0);
                // The uint is pushed with lua_pushnumber, which carries it as a double; doubles
                // hold every 32-bit unsigned value exactly, so even 4294967295 arrives unchanged.
                LuaDLL.lua_pushnumber(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the index count of the sub-mesh indexed by slot 2, pushed as a Lua number in the
        /// same way as GetIndexStart.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIndexCount(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.UInt32 o = self.GetIndexCount(arg0);
                LuaDLL.lua_pushnumber(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Combines meshes into this one from a sequence of CombineInstance values in slot 2 and
        /// two bools in slots 3 and 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CombineMeshes(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.CombineInstance[] arg0 = null;
                System.Collections.Generic.List<UnityEngine.CombineInstance> list2 = new System.Collections.Generic.List<UnityEngine.CombineInstance>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	UnityEngine.CombineInstance item = default(UnityEngine.CombineInstance);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					// A nil entry becomes default(CombineInstance), whose mesh reference is null
					// and whose other fields are zero.
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.CombineInstance);
                    }
                    else
                    {
                        item = (UnityEngine.CombineInstance)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                System.Boolean arg1 = false;
                // The two flags follow Lua truthiness, so omitting them passes false for both.
                arg1 = LuaDLL.lua_toboolean(L, 3);
                System.Boolean arg2 = false;
                arg2 = LuaDLL.lua_toboolean(L, 4);
                self.CombineMeshes(arg0,arg1,arg2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// CombineMeshes with the instance sequence and a single bool from slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CombineMeshes_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.CombineInstance[] arg0 = null;
                System.Collections.Generic.List<UnityEngine.CombineInstance> list2 = new System.Collections.Generic.List<UnityEngine.CombineInstance>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	UnityEngine.CombineInstance item = default(UnityEngine.CombineInstance);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.CombineInstance);
                    }
                    else
                    {
                        item = (UnityEngine.CombineInstance)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                System.Boolean arg1 = false;
                arg1 = LuaDLL.lua_toboolean(L, 3);
                self.CombineMeshes(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// CombineMeshes with only the instance sequence, for the one-argument overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CombineMeshes_3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.CombineInstance[] arg0 = null;
                System.Collections.Generic.List<UnityEngine.CombineInstance> list2 = new System.Collections.Generic.List<UnityEngine.CombineInstance>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	UnityEngine.CombineInstance item = default(UnityEngine.CombineInstance);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.CombineInstance);
                    }
                    else
                    {
                        item = (UnityEngine.CombineInstance)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    list2.Add(item);
                }
                arg0 = list2.ToArray();
                self.CombineMeshes(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls MarkDynamic on the mesh; it takes no arguments and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MarkDynamic(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                self.MarkDynamic();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls UploadMeshData with a bool from slot 2; calling it without that argument passes
        /// false.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UploadMeshData(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Boolean arg0 = false;
                arg0 = LuaDLL.lua_toboolean(L, 2);
                self.UploadMeshData(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Looks up a blend shape by the name in slot 2 and pushes the integer index that the mesh
        /// returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeIndex(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.String arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 2);
                System.Int32 o = self.GetBlendShapeIndex(arg0);
                LuaDLL.lua_pushinteger(L, o);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The list is first filled from the Lua table in slot 2, then passed to Mesh.GetVertices.
        /// The filled list is then returned to Lua as a new 1-based table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetVertices(IntPtr L)
        {
            // Like the other list-based getters, this one consumes slot 2 as input before calling
            // the mesh.
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                // The mesh method works on the list in place, so the list is read again after the
                // call rather than using its earlier contents.
                self.GetVertices(arg0);
                // count held the input length until now and is reset to 0 so that it can serve as
                // the 1-based key counter for the result table.
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 arg in arg0)
                {
                    LuaStatic.WriteVector3ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the vertices through the SetVertices overload that takes List&lt;Vector3&gt;,
        /// using the sequence in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetVertices(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.SetVertices(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Fills a List&lt;Vector3&gt; from slot 2, passes it to Mesh.GetNormals, and returns the
        /// list contents as a new 1-based table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNormals(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetNormals(arg0);
                // count is reset so that the result keys start at 1 however long the input table
                // was.
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 arg in arg0)
                {
                    LuaStatic.WriteVector3ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the normals through the list-based SetNormals, using the Vector3 sequence in
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetNormals(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector3> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.SetNormals(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Fills a List&lt;Vector4&gt; from slot 2, passes it to Mesh.GetTangents, and returns the
        /// list as a new 1-based table of Vector4 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetTangents(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector4> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector4>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector4 item = default(UnityEngine.Vector4);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetTangents(arg0);
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector4 arg in arg0)
                {
                    LuaStatic.WriteVector4ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the tangents through the list-based SetTangents, using the Vector4 sequence in
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTangents(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Vector4> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Vector4>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector4 item = default(UnityEngine.Vector4);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.SetTangents(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Builds a List&lt;Color&gt; from slot 2 and passes it to Mesh.GetColors; nil entries
        /// become default(Color) while the list is built.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetColors(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Color>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color item = default(UnityEngine.Color);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color);
                    }
                    else
                    {
                        item = (UnityEngine.Color)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetColors(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the float colors through the list-based SetColors; nil entries become
        /// transparent black.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetColors(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Color>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color item = default(UnityEngine.Color);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color);
                    }
                    else
                    {
                        item = (UnityEngine.Color)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.SetColors(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The Color32 variant of GetColors: it builds a List&lt;Color32&gt; from slot 2 and passes
        /// it to the mesh.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetColors_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color32> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Color32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color32 item = default(UnityEngine.Color32);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color32);
                    }
                    else
                    {
                        item = (UnityEngine.Color32)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetColors(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the byte colors through the List&lt;Color32&gt; overload of SetColors.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetColors_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Color32> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Color32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Color32 item = default(UnityEngine.Color32);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Color32);
                    }
                    else
                    {
                        item = (UnityEngine.Color32)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.SetColors(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets a UV channel from Vector2 values. The channel index comes from slot 2 and the
        /// sequence from slot 3, so each table read uses slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetUVs(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                // A missing channel argument reads as 0 and targets the first UV channel.
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector2> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector2>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.SetUVs(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets a UV channel from Vector3 values, read with ReadVector3FromLua from the sequence in
        /// slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetUVs_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector3> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.SetUVs(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets a UV channel from Vector4 values, read with ReadVector4FromLua from the sequence in
        /// slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetUVs_3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector4> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector4>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector4 item = default(UnityEngine.Vector4);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.SetUVs(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Fills a List&lt;Vector2&gt; from slot 3, lets Mesh.GetUVs work on it for the channel in
        /// slot 2, and returns the list as a new 1-based table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUVs(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector2> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector2>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector2 item = default(UnityEngine.Vector2);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.GetUVs(arg0,arg1);
                // Resetting count makes the first key 1 for the returned table, independent of how
                // many entries slot 3 held.
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector2 arg in arg1)
                {
                    LuaStatic.WriteVector2ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The Vector3 form of GetUVs: the channel comes from slot 2 and the list from slot 3, and
        /// the result is a new table of Vector3 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUVs_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector3> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector3>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector3 item = default(UnityEngine.Vector3);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.GetUVs(arg0,arg1);
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 arg in arg1)
                {
                    LuaStatic.WriteVector3ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The Vector4 form of GetUVs, returning a new table of Vector4 values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetUVs_3(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.Vector4> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.Vector4>();
                int count = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Vector4 item = default(UnityEngine.Vector4);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 3);
                    item = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                self.GetUVs(arg0,arg1);
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector4 arg in arg1)
                {
                    LuaStatic.WriteVector4ToLua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the triangle indices of the sub-mesh in slot 2 as a new 1-based table of
        /// integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetTriangles(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                // This overload returns a fresh array; for a sub-mesh holding one triangle, the
                // table has three entries.
                int[] ret = self.GetTriangles(arg0);
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (System.Int32 arg in ret)
                {
                    LuaDLL.lua_pushinteger(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Uses the List&lt;int&gt; overload of GetTriangles: the list is seeded from slot 2, the
        /// sub-mesh index is read from slot 3, and the list contents after the call are returned as
        /// a table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetTriangles_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<System.Int32> arg0 = null;
                arg0 = new System.Collections.Generic.List<System.Int32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                self.GetTriangles(arg0,arg1);
                // count is reused as the key counter, so the output starts at key 1.
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (System.Int32 arg in arg0)
                {
                    LuaDLL.lua_pushinteger(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the index array of the sub-mesh in slot 2 as a new 1-based table of integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIndices(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Int32 arg0 = 0;
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                int[] ret = self.GetIndices(arg0);
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (System.Int32 arg in ret)
                {
                    LuaDLL.lua_pushinteger(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                	LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls the List&lt;int&gt; overload of GetIndices with a list seeded from slot 2 and a
        /// sub-mesh index from slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIndices_2(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<System.Int32> arg0 = null;
                arg0 = new System.Collections.Generic.List<System.Int32>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                	int item = 0;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
                    item = (System.Int32)LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                System.Int32 arg1 = 0;
                arg1 = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                self.GetIndices(arg0,arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Fills a List&lt;Matrix4x4&gt; from slot 2, passes it to Mesh.GetBindposes, and returns
        /// the list as a new table of pushed matrix objects.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBindposes(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.Matrix4x4> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.Matrix4x4>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.Matrix4x4 item = default(UnityEngine.Matrix4x4);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					// A nil entry in the input table becomes the all-zero default(Matrix4x4)
					// before the mesh call.
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.Matrix4x4);
                    }
                    else
                    {
                        item = (UnityEngine.Matrix4x4)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetBindposes(arg0);
                // The counter restarts at 0 so that the returned matrices take keys 1 onward.
                count = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Matrix4x4 arg in arg0)
                {
                    LuaStatic.AddGameObject2Lua(L, arg);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Builds a List&lt;BoneWeight&gt; from slot 2, converting nil entries to
        /// default(BoneWeight), and passes it to Mesh.GetBoneWeights.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBoneWeights(IntPtr L)
        {
            try
            {
                UnityEngine.Mesh self = Funcs.GetObj(L, 1) as UnityEngine.Mesh;
                if (self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                System.Collections.Generic.List<UnityEngine.BoneWeight> arg0 = null;
                arg0 = new System.Collections.Generic.List<UnityEngine.BoneWeight>();
                int count = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < count; i++)
                {
                    UnityEngine.BoneWeight item = default(UnityEngine.BoneWeight);
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = default(UnityEngine.BoneWeight);
                    }
                    else
                    {
                        item = (UnityEngine.BoneWeight)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                self.GetBoneWeights(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Constructor entry point: it creates a new empty Mesh and pushes it. It reads no
        /// arguments and has no slot-1 lookup or try/catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Mesh(IntPtr L)
        {
            UnityEngine.Mesh obj = new UnityEngine.Mesh();
            // The new mesh is pushed through AddGameObject2Lua, the same path the getters use for
            // object values, and is counted as one result.
            LuaStatic.AddGameObject2Lua(L, obj);
            return 1;
        }

        /// <summary>
        /// Dispatches one setup phase for this type. REGISTER builds the function table, SET_MTLINK
        /// wires metatables and names, and ADD_TYPE_NAME records the type with the string-to-type
        /// mapper; any other value does nothing.
        /// </summary>
        static public void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    // Register is the phase that hands the class table to
                    // LuaStatic.RegisterClassTable. SetMtLink later fetches it with GetClassTable,
                    // so this phase is expected to run first.
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Registering the type here is what the later SetMtLink check,
                    // IsValidTypeShortName("Mesh"), can consult when deciding whether to publish a
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Mesh));
                    break;
            }
        }

        /// <summary>
        /// Builds one Lua table that maps each entry-point name to its function, hands it to
        /// LuaStatic.RegisterClassTable for the Mesh type, and then pops it.
        /// </summary>
        static public void Register(IntPtr L)
        {
            // The current metatable name is set to "Mesh_" before any field is stored; SetMtLink
            // sets the same name before its own work.
            LuaDLL.setCurrentMtName("Mesh_");
			// This new table stays at stack index -1 between pairs. Each push places a function
			// above it, so the table is at -2 when wlua_setcfuncfield stores the function under
			// its name.
			LuaDLL.lua_newtable(L);
            // Each pair pushes one function and stores it into the table under a string key. The
            // key has to match the C# method name exactly, including the _2, _3 and _4 suffixes
            // used to tell overloads apart.
            LuaDLL.lua_pushcfunction(L, get_isReadable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isReadable");
            LuaDLL.lua_pushcfunction(L, get_blendShapeCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_blendShapeCount");
            LuaDLL.lua_pushcfunction(L, get_vertexBufferCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_vertexBufferCount");
            LuaDLL.lua_pushcfunction(L, get_bounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bounds");
            LuaDLL.lua_pushcfunction(L, set_bounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bounds");
            LuaDLL.lua_pushcfunction(L, get_vertexCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_vertexCount");
            LuaDLL.lua_pushcfunction(L, get_subMeshCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_subMeshCount");
            LuaDLL.lua_pushcfunction(L, set_subMeshCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_subMeshCount");
            LuaDLL.lua_pushcfunction(L, get_boneWeights);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_boneWeights");
            LuaDLL.lua_pushcfunction(L, set_boneWeights);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_boneWeights");
            LuaDLL.lua_pushcfunction(L, get_bindposes);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bindposes");
            LuaDLL.lua_pushcfunction(L, set_bindposes);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bindposes");
            LuaDLL.lua_pushcfunction(L, get_vertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_vertices");
            LuaDLL.lua_pushcfunction(L, set_vertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_vertices");
            LuaDLL.lua_pushcfunction(L, get_normals);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normals");
            LuaDLL.lua_pushcfunction(L, set_normals);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normals");
            LuaDLL.lua_pushcfunction(L, get_tangents);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tangents");
            LuaDLL.lua_pushcfunction(L, set_tangents);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tangents");
            LuaDLL.lua_pushcfunction(L, get_uv);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uv");
            LuaDLL.lua_pushcfunction(L, set_uv);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_uv");
            LuaDLL.lua_pushcfunction(L, get_uv2);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uv2");
            LuaDLL.lua_pushcfunction(L, set_uv2);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_uv2");
            LuaDLL.lua_pushcfunction(L, get_uv3);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uv3");
            LuaDLL.lua_pushcfunction(L, set_uv3);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_uv3");
            LuaDLL.lua_pushcfunction(L, get_uv4);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uv4");
            LuaDLL.lua_pushcfunction(L, set_uv4);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_uv4");
            LuaDLL.lua_pushcfunction(L, get_colors);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_colors");
            LuaDLL.lua_pushcfunction(L, set_colors);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_colors");
            LuaDLL.lua_pushcfunction(L, get_colors32);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_colors32");
            LuaDLL.lua_pushcfunction(L, set_colors32);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_colors32");
            LuaDLL.lua_pushcfunction(L, get_triangles);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_triangles");
            LuaDLL.lua_pushcfunction(L, set_triangles);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_triangles");
            // Overloads are stored as separate fields, such as Clear and Clear_2. Lua code picks
            // an overload by choosing the field name.
            LuaDLL.lua_pushcfunction(L, Clear);
            LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
            LuaDLL.lua_pushcfunction(L, Clear_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Clear_2");
            LuaDLL.lua_pushcfunction(L, SetTriangles);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTriangles");
            LuaDLL.lua_pushcfunction(L, SetTriangles_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTriangles_2");
            LuaDLL.lua_pushcfunction(L, SetTriangles_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTriangles_3");
            LuaDLL.lua_pushcfunction(L, SetTriangles_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTriangles_4");
            LuaDLL.lua_pushcfunction(L, SetIndices);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIndices");
            LuaDLL.lua_pushcfunction(L, SetIndices_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetIndices_2");
            LuaDLL.lua_pushcfunction(L, ClearBlendShapes);
            LuaDLL.wlua_setcfuncfield(L, -2, "ClearBlendShapes");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeName);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeName");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeFrameCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeFrameCount");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeFrameWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeFrameWeight");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeFrameVertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeFrameVertices");
            LuaDLL.lua_pushcfunction(L, AddBlendShapeFrame);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddBlendShapeFrame");
            LuaDLL.lua_pushcfunction(L, GetNativeVertexBufferPtr);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNativeVertexBufferPtr");
            LuaDLL.lua_pushcfunction(L, GetNativeIndexBufferPtr);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNativeIndexBufferPtr");
            LuaDLL.lua_pushcfunction(L, RecalculateBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "RecalculateBounds");
            LuaDLL.lua_pushcfunction(L, RecalculateNormals);
            LuaDLL.wlua_setcfuncfield(L, -2, "RecalculateNormals");
            LuaDLL.lua_pushcfunction(L, GetTopology);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTopology");
            LuaDLL.lua_pushcfunction(L, GetIndexStart);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIndexStart");
            LuaDLL.lua_pushcfunction(L, GetIndexCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIndexCount");
            LuaDLL.lua_pushcfunction(L, CombineMeshes);
            LuaDLL.wlua_setcfuncfield(L, -2, "CombineMeshes");
            LuaDLL.lua_pushcfunction(L, CombineMeshes_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "CombineMeshes_2");
            LuaDLL.lua_pushcfunction(L, CombineMeshes_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "CombineMeshes_3");
            LuaDLL.lua_pushcfunction(L, MarkDynamic);
            LuaDLL.wlua_setcfuncfield(L, -2, "MarkDynamic");
            LuaDLL.lua_pushcfunction(L, UploadMeshData);
            LuaDLL.wlua_setcfuncfield(L, -2, "UploadMeshData");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeIndex");
            LuaDLL.lua_pushcfunction(L, GetVertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetVertices");
            LuaDLL.lua_pushcfunction(L, SetVertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetVertices");
            LuaDLL.lua_pushcfunction(L, GetNormals);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNormals");
            LuaDLL.lua_pushcfunction(L, SetNormals);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetNormals");
            LuaDLL.lua_pushcfunction(L, GetTangents);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTangents");
            LuaDLL.lua_pushcfunction(L, SetTangents);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetTangents");
            LuaDLL.lua_pushcfunction(L, GetColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetColors");
            LuaDLL.lua_pushcfunction(L, SetColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetColors");
            LuaDLL.lua_pushcfunction(L, GetColors_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetColors_2");
            LuaDLL.lua_pushcfunction(L, SetColors_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetColors_2");
            LuaDLL.lua_pushcfunction(L, SetUVs);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetUVs");
            LuaDLL.lua_pushcfunction(L, SetUVs_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetUVs_2");
            LuaDLL.lua_pushcfunction(L, SetUVs_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetUVs_3");
            LuaDLL.lua_pushcfunction(L, GetUVs);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUVs");
            LuaDLL.lua_pushcfunction(L, GetUVs_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUVs_2");
            LuaDLL.lua_pushcfunction(L, GetUVs_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetUVs_3");
            LuaDLL.lua_pushcfunction(L, GetTriangles);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTriangles");
            LuaDLL.lua_pushcfunction(L, GetTriangles_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTriangles_2");
            LuaDLL.lua_pushcfunction(L, GetIndices);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIndices");
            LuaDLL.lua_pushcfunction(L, GetIndices_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetIndices_2");
            LuaDLL.lua_pushcfunction(L, GetBindposes);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBindposes");
            LuaDLL.lua_pushcfunction(L, GetBoneWeights);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBoneWeights");
            // The constructor is stored under "Mesh", the same name as the type, alongside the
            // instance entry points.
            LuaDLL.lua_pushcfunction(L, Mesh);
            LuaDLL.wlua_setcfuncfield(L, -2, "Mesh");
            // After the last pair, only the function table remains above the caller's stack. It is
            // passed to RegisterClassTable and then removed by the single pop below.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Mesh));
			LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Attaches metatables and publishes the Mesh type to Lua. It expects the class table from
        /// Register to be retrievable and leaves the stack as it found it.
        /// </summary>
        static public void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("Mesh_");
            // GetClassTable leaves the class table on the stack at the bottom of the slots this
            // method uses. When GetClassMetatable finds a metatable, lua_setmetatable attaches it
            // to the class table and pops it.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Mesh));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Mesh)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // A second table is created next, named "Mesh" and given LuaStatic.GameObjectGC as its
            // __gc handler. This is the table later stored in package.loaded and the global.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Mesh" );
            LuaDLL.lua_setfield(L, -2, "name" );
            
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc" );
            
			// A third table is created and the createcstable global is fetched. The three
			// pushvalue(-4) calls then copy the class table, the named table and the third table
			// in that order, because each push shifts the next target up to -4.
			LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // lua_pcall(3, 0, 0) calls createcstable with those three copies and discards its
            // results, leaving the class table, the named table and the third table on the stack.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // lua_setmetatable(-2) makes the third table the metatable of the named table and pops
            // it, leaving the class table and the named table.
            LuaDLL.lua_setmetatable(L, -2);
            
            // package and then package.loaded are pushed, so the named table sits at -3 when it is
            // copied and stored as package.loaded["UnityEngine.Mesh"].
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Mesh");

            // The global Mesh is set only when the type mapper accepts the short name "Mesh";
            // otherwise Lua reaches the type through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Mesh"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Mesh");
            }
            
            // A copy of the named table is pushed for RegisterUserdataMetatable. The pop of five
            // below counts the class table, the named table, package, package.loaded and this
            // copy, so it relies on that call leaving the stack height unchanged.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Mesh));
            
            
            // Pops the five slots listed above so that the caller's stack returns to its height on
            // entry.
            LuaDLL.lua_pop(L, 5);
        }
		
		/// <summary>
		/// objs is assigned the LuaStatic.objs reference, so this field and LuaStatic.objs point to
		/// the same dictionary instance, and entries added through either name are visible through
		/// both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
