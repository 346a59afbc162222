/*
 * Exposes UnityEngine.Shader to Lua. Each public static int method is a native-callable Lua
 * function that reads its arguments from the stack of state L, calls the matching Shader member,
 * pushes any result and returns how many values it pushed. Instance accessors expect the Shader
 * object at index 1, while static calls start their own arguments at index 1. Suffix _2 variants
 * take an integer property ID instead of a name, and _3/_4 array variants use plain arrays instead
 * of lists. Initialize runs setup in phases: Register fills a class table, and SetMtLink builds
 * the metatable and publishes it to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members: the callbacks, the registration steps and one shared field, so no
    /// instance is ever needed and all state lives in LuaStatic and the Lua state passed in.
    /// </summary>
    public class LuaShader
    {
        /// <summary>
        /// Points at the same dictionary instance as LuaStatic.objs, so entries added or removed
        /// through either name are seen by both; the readonly modifier fixes the reference, not the
        /// contents.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Getter for isSupported on the Shader at index 1; pushes one boolean and reports one
        /// result. The MonoPInvokeCallback attribute is what lets this static method be handed to
        /// native Lua as a lua_CFunction when the code is compiled ahead of time; every callback in
        /// this class carries it for that reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isSupported(IntPtr L)
        {
            try
            {
                // The as cast turns any value that is not a Shader into null. Because Shader is a
                // UnityEngine.Object, the == null test below uses Unity's overloaded equality, so
                // a destroyed Shader also takes the error path, not only a missing one.
                Shader obj = Funcs.GetObj(L, 1) as Shader;

                if (obj == null)
                {
                    // Attaches a Lua traceback with the message "nullobj call" before raising, so
                    // the script error shows where the bad call came from; lua_error then raises
                    // it inside the Lua state and the return only keeps the C# method complete.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, obj.isSupported);
                return 1;
            }

            catch (Exception e)
            {
                // A managed exception must not unwind through the native Lua caller, so it is
                // handed to wlua_error, and whatever count that returns becomes this callback's
                // result; all other callbacks end the same way.
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Getter for maximumLOD on the Shader at index 1; pushes the level as a Lua integer and
        /// reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maximumLOD(IntPtr L)
        {
            try
            {
                // Same object check as the isSupported getter: a nil, wrong-typed or destroyed
                // object raises a Lua error instead of reading the property.
                Shader obj = Funcs.GetObj(L, 1) as Shader;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, obj.maximumLOD);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Setter for maximumLOD. Lua passes the Shader at index 1 and the new value at index 2;
        /// nothing is pushed, so the callback reports zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maximumLOD(IntPtr L)
        {
            try
            {
                Shader obj = Funcs.GetObj(L, 1) as Shader;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                int arg0;
                // Index 2 is converted with lua_tointeger, so the value is not type-checked here;
                // whatever number the script passes is narrowed to a C# int before assignment.
                arg0 = LuaDLL.lua_tointeger(L, 2);
                obj.maximumLOD = arg0;

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Getter for the static globalMaximumLOD. No object is read from the stack, so any
        /// arguments the script passes are ignored; one integer is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_globalMaximumLOD(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, Shader.globalMaximumLOD);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Setter for the static globalMaximumLOD. With no object argument the new value sits at
        /// index 1, not 2 as in set_maximumLOD, which a maintainer must keep in mind when calling
        /// from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_globalMaximumLOD(IntPtr L)
        {
            try
            {
                int arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Shader.globalMaximumLOD = arg0;

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Getter for renderQueue on the Shader at index 1; it is registered only as
        /// get_renderQueue, so from Lua this property is read-only.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_renderQueue(IntPtr L)
        {
            try
            {
                Shader obj = Funcs.GetObj(L, 1) as Shader;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, obj.renderQueue);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Looks up a shader by the name string at index 1 and pushes either the found object or
        /// nil-equivalent, always reporting exactly one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Find(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.Find(arg0);

                // Unity's overloaded == treats a destroyed or unfound object as null; the explicit
                // branch passes a literal null to AddGameObject2Lua rather than a Unity object
                // that only compares equal to null.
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
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Turns a global shader keyword on by its name at index 1; no results are pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int EnableKeyword(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Shader.EnableKeyword(arg0);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Turns a global shader keyword off by its name at index 1; returns zero results like
        /// EnableKeyword.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int DisableKeyword(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Shader.DisableKeyword(arg0);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Asks whether the global keyword named at index 1 is on and pushes the boolean answer as
        /// the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsKeywordEnabled(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.IsKeywordEnabled(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global vector property by name. The name is at index 1 and the vector at index 2
        /// is read with LuaStatic.ReadVector4FromLua, the same helper the vector array readers use
        /// for each element, so one Lua vector format serves both.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVector(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Vector4 arg1;
                arg1 = LuaStatic.ReadVector4FromLua(L, 2);
                Shader.SetGlobalVector(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Integer-ID overload of SetGlobalVector: index 1 is read as an int, such as one returned
        /// by PropertyToID, instead of a name string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVector_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Vector4 arg1;
                arg1 = LuaStatic.ReadVector4FromLua(L, 2);
                Shader.SetGlobalVector(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global color by name. Unlike vectors, colors are not rebuilt from fields; the
        /// value at index 2 must be an object that Funcs.GetObj returns as a boxed Color.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalColor(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Color arg1;
                // A nil or absent argument becomes new Color(), whose four channels are all zero,
                // so omitting the color sets transparent black. Any other value is unboxed with a
                // cast; an object that is not a Color throws InvalidCastException, which the catch
                // below turns into a Lua error.
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? new Color() : (Color) Funcs.GetObj(L, 2);
                Shader.SetGlobalColor(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalColor; the color at index 2 is handled the same way, including
        /// the all-zero default for nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalColor_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Color arg1;
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? new Color() : (Color) Funcs.GetObj(L, 2);
                Shader.SetGlobalColor(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global float by name from the number at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloat(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                float arg1;
                // lua_tonumber yields a double, and the cast narrows it to float, so a value such
                // as 0.1 is stored as the nearest float and precision beyond about seven digits is
                // lost.
                arg1 = (float) LuaDLL.lua_tonumber(L, 2);
                Shader.SetGlobalFloat(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalFloat; index 1 is the int ID, index 2 the number narrowed to
        /// float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloat_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                float arg1;
                arg1 = (float) LuaDLL.lua_tonumber(L, 2);
                Shader.SetGlobalFloat(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global int by name; index 2 goes through lua_tointeger, so a fractional Lua
        /// number does not stay fractional.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalInt(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1;
                arg1 = LuaDLL.lua_tointeger(L, 2);
                Shader.SetGlobalInt(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalInt; both arguments are read as integers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalInt_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                int arg1;
                arg1 = LuaDLL.lua_tointeger(L, 2);
                Shader.SetGlobalInt(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global matrix by name from a boxed Matrix4x4 at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrix(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Matrix4x4 arg1;
                // A nil argument becomes new Matrix4x4(), the default struct with all sixteen
                // entries zero, not the identity matrix; a script wanting identity must pass one
                // explicitly.
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, 2);
                Shader.SetGlobalMatrix(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalMatrix with the same nil-to-zero-matrix rule.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrix_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Matrix4x4 arg1;
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, 2);
                Shader.SetGlobalMatrix(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Binds a texture to a global property by name. The texture at index 2 is cast from the
        /// object Funcs.GetObj returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalTexture(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                UnityEngine.Texture arg1;
                // A nil argument is passed on as a null Texture rather than raising an error, so
                // clearing the binding goes through the engine call itself.
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UnityEngine.Texture) Funcs.GetObj(L, 2);
                Shader.SetGlobalTexture(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalTexture; nil at index 2 is likewise passed as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalTexture_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                UnityEngine.Texture arg1;
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UnityEngine.Texture) Funcs.GetObj(L, 2);
                Shader.SetGlobalTexture(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global float array by name from a Lua sequence at index 2, copied element by
        /// element into a List&lt;float&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloatArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<float> arg1;
                arg1 = new List<float>();

                // lua_objlen gives the sequence length, and j runs from 0 below it. For the table
                // {0.5, 2} the length is 2: j = 0 fetches key 1 and adds 0.5, j = 1 fetches key 2
                // and adds 2. An empty table gives length 0 and an empty list.
                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    // Lua sequences start at 1, so key j + 1 is pushed; lua_gettable at index 2
                    // replaces that key with the element, the number is read from the top at -1,
                    // and the pop restores the stack so index 2 still names the table on the next
                    // pass.
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Each element is narrowed to float the same way SetGlobalFloat narrows its
                    // single value; a non-number element is converted by lua_tonumber rather than
                    // rejected.
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalFloatArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the list form; the element loop is identical, only index 1 is read as an
        /// int.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloatArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<float> arg1;
                arg1 = new List<float>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalFloatArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Array overload by name: elements are gathered into a temporary list first, because the
        /// length is only known after lua_objlen, and then copied out with ToArray to match the
        /// float[] parameter.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloatArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                float[] arg1;
                List<float> templist2 = new List<float>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                // ToArray produces a new array of exactly the gathered count, so the engine
                // receives the same values the list would hold.
                arg1 = templist2.ToArray();
                Shader.SetGlobalFloatArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID and array overload; combines the int ID read of the _2 form with the list-to-array
        /// step of the _3 form.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalFloatArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                float[] arg1;
                List<float> templist2 = new List<float>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                arg1 = templist2.ToArray();
                Shader.SetGlobalFloatArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global vector array by name from a Lua sequence at index 2, collected into a
        /// List&lt;Vector4&gt;.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVectorArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<Vector4> arg1;
                arg1 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Each element at the top of the stack is decoded with ReadVector4FromLua, the
                    // same decoder SetGlobalVector uses at index 2, so a table element must use
                    // the same Lua vector format as a single argument.
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the vector list form; element handling is the same.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVectorArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<Vector4> arg1;
                arg1 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Array overload by name; vectors are gathered into a list and copied with ToArray for the
        /// Vector4[] parameter.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVectorArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Vector4[] arg1;
                List<Vector4> templist2 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                arg1 = templist2.ToArray();
                Shader.SetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID and array overload of SetGlobalVectorArray.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalVectorArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Vector4[] arg1;
                List<Vector4> templist2 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                arg1 = templist2.ToArray();
                Shader.SetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets a global matrix array by name; each element must be a boxed Matrix4x4 object, as in
        /// SetGlobalMatrix.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrixArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<Matrix4x4> arg1;
                arg1 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil slot inside the reported length becomes an all-zero matrix instead of
                    // stopping the loop, so the list keeps one entry per index from 1 to the
                    // length.
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the matrix list form, with the same per-element nil rule.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrixArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<Matrix4x4> arg1;
                arg1 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.SetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Array overload by name; matrices are gathered then copied with ToArray.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrixArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                Matrix4x4[] arg1;
                List<Matrix4x4> templist2 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                arg1 = templist2.ToArray();
                Shader.SetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID and array overload of SetGlobalMatrixArray.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalMatrixArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Matrix4x4[] arg1;
                List<Matrix4x4> templist2 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    templist2.Add(temp);
                }

                arg1 = templist2.ToArray();
                Shader.SetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Binds a ComputeBuffer to a global property by name, taken from the object at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalBuffer(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                UnityEngine.ComputeBuffer arg1;
                // As with textures, nil becomes a null buffer passed straight to the engine; a
                // non-buffer object throws on the cast and ends in wlua_error.
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UnityEngine.ComputeBuffer) Funcs.GetObj(L, 2);
                Shader.SetGlobalBuffer(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of SetGlobalBuffer with the same nil handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalBuffer_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                UnityEngine.ComputeBuffer arg1;
                arg1 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UnityEngine.ComputeBuffer) Funcs.GetObj(L, 2);
                Shader.SetGlobalBuffer(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a global float by name and pushes it as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloat(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalFloat(arg0);
                // The float widens to a Lua number, so the script sees the stored float value
                // exactly, including any rounding made when it was set.
                LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalFloat.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloat_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalFloat(arg0);
                LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a global int by name and pushes it as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalInt(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalInt(arg0);
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalInt.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalInt_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalInt(arg0);
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a global vector by name and pushes it in the Lua vector format.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVector(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalVector(arg0);
                // WriteVector4ToLua is the inverse of ReadVector4FromLua, so a value fetched here
                // can be passed straight back to SetGlobalVector; the callback counts it as one
                // result.
                LuaStatic.WriteVector4ToLua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalVector.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVector_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalVector(arg0);
                LuaStatic.WriteVector4ToLua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a global color by name and pushes it as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalColor(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalColor(arg0);
                // The color goes to Lua as a boxed object, not as a table of fields, which is the
                // form SetGlobalColor expects back through Funcs.GetObj.
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalColor.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalColor_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalColor(arg0);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a global matrix by name and pushes it as a boxed object, the form SetGlobalMatrix
        /// accepts back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrix(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalMatrix(arg0);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalMatrix.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrix_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalMatrix(arg0);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads the texture bound to a global property by name and pushes it, or a null object
        /// when none is bound.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalTexture(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalTexture(arg0);

                // Same reason as in Find: Unity's equality can report a destroyed texture as null,
                // and this branch then pushes a literal null rather than that object.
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
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of GetGlobalTexture with the same null handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalTexture_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalTexture(arg0);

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
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// List form of GetGlobalFloatArray by name; the table at index 2 supplies the initial list
        /// contents, and the result is a newly built table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloatArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<float> arg1;
                arg1 = new List<float>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                // The list is filled from the Lua table and passed to the engine, which fills it
                // with the property's values; they are returned to the script as a new 1-based
                // table.
                Shader.GetGlobalFloatArray(arg0, arg1);
                // The new table is pushed after the loop, so it sits on top of the stack above the
                // arguments and is the one result returned.
                LuaDLL.lua_newtable(L);

                // Each pass pushes the value, then its key k + 1; lua_insert moves the key below
                // the value, and lua_settable at -3 stores table[key] = value and pops both. For k
                // = 0 the stack goes from [t, v, 1] to [t, 1, v] and ends as [t] with t[1] = v.
                for (int k = 0; k < arg1.Count; k++)
                {
                    LuaDLL.lua_pushnumber(L, arg1[k]);
                    LuaDLL.lua_pushnumber(L, k + 1);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the list form: reads the int ID, fills the list from the table at index
        /// 2, calls the engine and returns a fresh 1-based table built the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloatArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<float> arg1;
                arg1 = new List<float>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    float temp;
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = (float) LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.GetGlobalFloatArray(arg0, arg1);
                LuaDLL.lua_newtable(L);

                for (int k = 0; k < arg1.Count; k++)
                {
                    LuaDLL.lua_pushnumber(L, arg1[k]);
                    LuaDLL.lua_pushnumber(L, k + 1);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Form by name that takes no list: the engine returns the values, and they are copied into
        /// a new Lua table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloatArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Only the name is read here; any table passed at index 2 is ignored by this
                // overload.
                var ret = Shader.GetGlobalFloatArray(arg0);
                // The counter is raised before each key is pushed, so keys run 1, 2, 3 and the
                // result is a proper Lua sequence even though foreach gives no index.
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (float item in ret)
                {
                    LuaDLL.lua_pushnumber(L, item);
                    i++;
                    // The counter is pushed as the key after the value, then lua_insert and
                    // lua_settable place it exactly as in the list form above.
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the returning form; a result with no elements yields an empty table
        /// rather than nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalFloatArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalFloatArray(arg0);
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (float item in ret)
                {
                    LuaDLL.lua_pushnumber(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// List form of GetGlobalVectorArray by name. The Lua sequence at index 2 is decoded into a
        /// List&lt;Vector4&gt; exactly as SetGlobalVectorArray decodes its argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVectorArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<Vector4> arg1;
                arg1 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Each element is decoded with ReadVector4FromLua from the top of the stack
                    // and then popped, keeping index 2 on the table for the next key.
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.GetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the vector list form, reading the same table at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVectorArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<Vector4> arg1;
                arg1 = new List<Vector4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Vector4 temp;
                    temp = new Vector4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaStatic.ReadVector4FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.GetGlobalVectorArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returning form by name: the engine's Vector4 values are copied into a new 1-based Lua
        /// table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVectorArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalVectorArray(arg0);
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (Vector4 item in ret)
                {
                    // Each vector is pushed with WriteVector4ToLua, which puts one value on the
                    // stack; the key is then pushed and moved under it so lua_settable can store
                    // the pair.
                    LuaStatic.WriteVector4ToLua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the returning vector form, building the table the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalVectorArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalVectorArray(arg0);
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (Vector4 item in ret)
                {
                    LuaStatic.WriteVector4ToLua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// List form of GetGlobalMatrixArray by name; elements at index 2 must be boxed matrices,
        /// with nil slots becoming zero matrices as in the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrixArray(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                List<Matrix4x4> arg1;
                arg1 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.GetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the matrix list form.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrixArray_2(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                List<Matrix4x4> arg1;
                arg1 = new List<Matrix4x4>();

                for (int i = LuaDLL.lua_objlen(L, 2), j = 0; j < i; j++)
                {
                    Matrix4x4 temp;
                    temp = new Matrix4x4();
                    LuaDLL.lua_pushinteger(L, j + 1);
                    LuaDLL.lua_gettable(L, 2);
                    temp = LuaDLL.lua_isnoneornil(L, -1) ? new Matrix4x4() : (Matrix4x4) Funcs.GetObj(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(temp);
                }

                Shader.GetGlobalMatrixArray(arg0, arg1);

                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returning form by name: each Matrix4x4 from the engine becomes a boxed object in a new
        /// 1-based Lua table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrixArray_3(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.GetGlobalMatrixArray(arg0);
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (Matrix4x4 item in ret)
                {
                    // Matrices are pushed as boxed objects, matching the per-element form that
                    // SetGlobalMatrixArray reads through Funcs.GetObj.
                    LuaStatic.AddGameObject2Lua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// ID overload of the returning matrix form.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGlobalMatrixArray_4(IntPtr L)
        {
            try
            {
                Int32 arg0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                var ret = Shader.GetGlobalMatrixArray(arg0);
                int i = 0;
                LuaDLL.lua_newtable(L);

                foreach (Matrix4x4 item in ret)
                {
                    LuaStatic.AddGameObject2Lua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Converts the property name at index 1 to its integer ID and pushes it; that integer is
        /// what every _2 and _4 overload reads at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int PropertyToID(IntPtr L)
        {
            try
            {
                String arg0;
                arg0 = LuaDLL.lua_tostring(L, 1);
                var ret = Shader.PropertyToID(arg0);
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls the engine's shader warm-up with no arguments and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WarmupAllShaders(IntPtr L)
        {
            try
            {
                Shader.WarmupAllShaders();
                return 0;
            }

            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Runs one setup phase for Shader on state L. The three phases do separate work, and
        /// SetMtLink looks up the class table that Register stores, so Register has to have run for
        /// that state first.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // An initializeType outside the three cases listed falls through the switch and does
            // nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Registers the Shader type with the shared string-to-type mapper; SetMtLink
                    // later asks the same mapper whether the short name Shader may become a
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(Shader));
                    break;
            }
        }

        /// <summary>
        /// Builds a Lua table mapping names to every callback above and hands it to
        /// LuaStatic.RegisterClassTable under typeof(Shader).
        /// </summary>
        public static void Register(IntPtr L)
        {
            // The current metatable name is set before the table is built so that the helper calls
            // that follow work under the Shader_ name.
            LuaDLL.setCurrentMtName("Shader_");
            // The new table stays at the top of the stack while it is filled, so each store below
            // addresses it at index -2, just under the function being stored.
            LuaDLL.lua_newtable(L);

            // Each pair pushes a callback and stores it in the table under a Lua name that equals
            // the C# method name, so scripts pick an overload by its suffix, for example
            // SetGlobalFloat_2 when they hold an ID from PropertyToID.
            LuaDLL.lua_pushcfunction(L, get_isSupported);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isSupported");

            // Property access is registered as get_ and set_ functions; only maximumLOD and
            // globalMaximumLOD get setters.
            LuaDLL.lua_pushcfunction(L, get_maximumLOD);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maximumLOD");

            LuaDLL.lua_pushcfunction(L, set_maximumLOD);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maximumLOD");

            LuaDLL.lua_pushcfunction(L, get_globalMaximumLOD);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_globalMaximumLOD");

            LuaDLL.lua_pushcfunction(L, set_globalMaximumLOD);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_globalMaximumLOD");

            LuaDLL.lua_pushcfunction(L, get_renderQueue);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_renderQueue");

            LuaDLL.lua_pushcfunction(L, Find);
            LuaDLL.wlua_setcfuncfield(L, -2, "Find");

            LuaDLL.lua_pushcfunction(L, EnableKeyword);
            LuaDLL.wlua_setcfuncfield(L, -2, "EnableKeyword");

            LuaDLL.lua_pushcfunction(L, DisableKeyword);
            LuaDLL.wlua_setcfuncfield(L, -2, "DisableKeyword");

            LuaDLL.lua_pushcfunction(L, IsKeywordEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsKeywordEnabled");

            // From here the overloads are registered in name/ID pairs, and array overloads in
            // groups of four: list by name, list by ID, array by name, array by ID.
            LuaDLL.lua_pushcfunction(L, SetGlobalVector);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVector");

            LuaDLL.lua_pushcfunction(L, SetGlobalVector_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVector_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalColor");

            LuaDLL.lua_pushcfunction(L, SetGlobalColor_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalColor_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloat);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloat");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloat_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloat_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalInt);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalInt");

            LuaDLL.lua_pushcfunction(L, SetGlobalInt_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalInt_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrix");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrix_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrix_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalTexture");

            LuaDLL.lua_pushcfunction(L, SetGlobalTexture_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalTexture_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloatArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloatArray");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloatArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloatArray_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloatArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloatArray_3");

            LuaDLL.lua_pushcfunction(L, SetGlobalFloatArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalFloatArray_4");

            LuaDLL.lua_pushcfunction(L, SetGlobalVectorArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVectorArray");

            LuaDLL.lua_pushcfunction(L, SetGlobalVectorArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVectorArray_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalVectorArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVectorArray_3");

            LuaDLL.lua_pushcfunction(L, SetGlobalVectorArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalVectorArray_4");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrixArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrixArray");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrixArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrixArray_2");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrixArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrixArray_3");

            LuaDLL.lua_pushcfunction(L, SetGlobalMatrixArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalMatrixArray_4");

            LuaDLL.lua_pushcfunction(L, SetGlobalBuffer);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalBuffer");

            LuaDLL.lua_pushcfunction(L, SetGlobalBuffer_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalBuffer_2");

            // Getters follow the same pairing; the returning array forms are the _3 and _4 entries
            // of each group.
            LuaDLL.lua_pushcfunction(L, GetGlobalFloat);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloat");

            LuaDLL.lua_pushcfunction(L, GetGlobalFloat_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloat_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalInt);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalInt");

            LuaDLL.lua_pushcfunction(L, GetGlobalInt_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalInt_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalVector);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVector");

            LuaDLL.lua_pushcfunction(L, GetGlobalVector_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVector_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalColor");

            LuaDLL.lua_pushcfunction(L, GetGlobalColor_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalColor_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrix");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrix_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrix_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalTexture");

            LuaDLL.lua_pushcfunction(L, GetGlobalTexture_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalTexture_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalFloatArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloatArray");

            LuaDLL.lua_pushcfunction(L, GetGlobalFloatArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloatArray_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalFloatArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloatArray_3");

            LuaDLL.lua_pushcfunction(L, GetGlobalFloatArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalFloatArray_4");

            LuaDLL.lua_pushcfunction(L, GetGlobalVectorArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVectorArray");

            LuaDLL.lua_pushcfunction(L, GetGlobalVectorArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVectorArray_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalVectorArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVectorArray_3");

            LuaDLL.lua_pushcfunction(L, GetGlobalVectorArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalVectorArray_4");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrixArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrixArray");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrixArray_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrixArray_2");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrixArray_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrixArray_3");

            LuaDLL.lua_pushcfunction(L, GetGlobalMatrixArray_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlobalMatrixArray_4");

            // PropertyToID is registered alongside the overloads that consume its result.
            LuaDLL.lua_pushcfunction(L, PropertyToID);
            LuaDLL.wlua_setcfuncfield(L, -2, "PropertyToID");

            LuaDLL.lua_pushcfunction(L, WarmupAllShaders);
            LuaDLL.wlua_setcfuncfield(L, -2, "WarmupAllShaders");

            // After RegisterClassTable records the table for typeof(Shader), the pop removes it,
            // leaving the stack as it was on entry provided the helper itself leaves the stack
            // unchanged.
            LuaStatic.RegisterClassTable(L, typeof(Shader));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the Shader class table to a new metatable, wires that metatable up through the
        /// createcstable Lua function, and publishes it as the module UnityEngine.Shader.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            // Sets the same Shader_ name as Register, so helper calls made during linking use the
            // matching name.
            LuaDLL.setCurrentMtName("Shader_");

            //mt is metatable, cs_table is lua object to represent C# class, ex. UnityEngine.Debug;

            LuaStatic.GetClassTable(L, typeof(Shader));

            // When a class metatable already exists it is pushed and then popped by
            // lua_setmetatable, which attaches it to the class table one slot below; otherwise the
            // class table is left as is.
            if (LuaStatic.GetClassMetatable(L, typeof(Shader)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Starts the metatable for the type. The stack now holds the class table at -2 and
            // this new table on top.
            LuaDLL.lua_newtable(L);


            // Stores the string Shader in the table's name field.
            LuaDLL.lua_pushstring(L, "Shader");
            LuaDLL.lua_setfield(L, -2, "name");

            // The __gc entry makes LuaStatic.GameObjectGC run when a value that uses this table as
            // its metatable is collected.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");


            // A third, empty table is pushed and createcstable is fetched, giving [class table,
            // metatable, empty table, function]. Each pushvalue at -4 then copies the entry three
            // below the top: first the class table, then the metatable, then the empty table, so
            // they are passed in that order.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The call takes the three copies plus the function off the stack and keeps no
            // results, leaving [class table, metatable, empty table].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The empty table, as set up by createcstable, becomes the metatable of the type's
            // metatable and is popped, leaving [class table, metatable].
            LuaDLL.lua_setmetatable(L, -2);

            // Pushes package and then package.loaded, so the metatable is now at -3.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // A copy of the metatable is stored as package.loaded["UnityEngine.Shader"], so
            // require of that name returns this table rather than the class table.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Shader");
            // The same table is also exposed as the global Shader, but only if the type mapper
            // accepts Shader as a valid short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Shader"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Shader");
            }

            // Pushes one more copy of the metatable for RegisterUserdataMetatable, which records
            // it for typeof(Shader).
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(Shader));
            // Clears the five slots pushed since entry: class table, metatable, package, loaded
            // and the copy just passed to RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
