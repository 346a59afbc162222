/*
 * Exposes Unity's static scene-management API to Lua through a set of static callbacks. Each
 * callback reads its arguments by stack position, calls the matching SceneManager member, pushes
 * any result, and returns how many values it pushed. Any exception is caught and passed to
 * wlua_error, and that call's return value becomes the callback's result. Overloads get separate
 * Lua names with numeric suffixes, so a Lua script chooses an overload by name rather than by
 * argument types. Initialize runs one setup phase per call: Register builds the table of
 * callbacks, SetMtLink builds the metatable and publishes it, and a third phase records the type
 * name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.SceneManagement;

namespace LuaGenerated.LuaUnityEngine.LuaSceneManagement
{
    /// <summary>
    /// Has no instance state and an empty constructor, so all of the work happens in the static
    /// callbacks and setup methods below.
    /// </summary>
    public class LuaSceneManager
    {
        public LuaSceneManager()
        {
        }

        /// <summary>
        /// Takes no arguments and pushes the number of scenes currently loaded as one integer. The
        /// return value of 1 tells Lua how many results the callback pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sceneCount(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, SceneManager.sceneCount);
                return 1;
            }
            catch (Exception e)
            {
                // Every callback ends with this pattern: the caught exception and the state go to
                // wlua_error, and its return value is returned as the callback's result.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Works like get_sceneCount but pushes the number of scenes listed in the build settings.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sceneCountInBuildSettings(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, SceneManager.sceneCountInBuildSettings);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads no arguments and pushes the active Scene through AddGameObject2Lua as a single
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetActiveScene(IntPtr L)
        {
            try
            {
                var o = SceneManager.GetActiveScene();
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads a Scene from argument 1, tries to make it the active scene, and pushes Unity's
        /// boolean answer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetActiveScene(IntPtr L)
        {
            try
            {
                var scene = default(UnityEngine.SceneManagement.Scene);
                // A missing or nil argument leaves the default Scene, which is still passed to
                // Unity. Otherwise the object from GetObj is cast to Scene, and a value that is
                // not a Scene makes the cast throw, so the catch below reports it.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                    scene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 1);
                else
                    scene = default(UnityEngine.SceneManagement.Scene);
                // The boolean result is pushed as a Lua boolean, so a Lua caller can test it
                // directly.
                var ret = SceneManager.SetActiveScene(scene);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Looks up a loaded scene by its asset path and pushes the Scene struct that Unity
        /// returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSceneByPath(IntPtr L)
        {
            try
            {
                string scenePath = null;
                // Argument 1 is read with lua_tostring and has no type check here, so whatever
                // that conversion yields is passed on to Unity.
                scenePath = LuaDLL.lua_tostring(L, 1);
                var o = SceneManager.GetSceneByPath(scenePath);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Looks up a loaded scene by name and pushes the result, reading the name the same way as
        /// GetSceneByPath.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSceneByName(IntPtr L)
        {
            try
            {
                string name = null;
                name = LuaDLL.lua_tostring(L, 1);
                var o = SceneManager.GetSceneByName(name);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Looks up a scene by build index and pushes it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSceneByBuildIndex(IntPtr L)
        {
            try
            {
                int buildIndex = 0;
                // The initial 0 is overwritten at once, so only the converted argument 1 reaches
                // Unity.
                buildIndex = LuaDLL.lua_tointeger(L, 1);
                var o = SceneManager.GetSceneByBuildIndex(buildIndex);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the loaded scene at the given position in Unity's list of loaded scenes. The
        /// index comes from argument 1 as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSceneAt(IntPtr L)
        {
            try
            {
                int index = 0;
                index = LuaDLL.lua_tointeger(L, 1);
                var o = SceneManager.GetSceneAt(index);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns every scene as a Lua array table with keys starting at 1, which is the usual Lua
        /// array convention.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetAllScenes(IntPtr L)
        {
            try
            {
                var o = SceneManager.GetAllScenes();
                var index = 0;
                // The new table stays at the top of the stack and is the single value returned. An
                // empty scene array gives an empty table.
                LuaDLL.lua_newtable(L);
                foreach (var arrayItem in o)
                {
                    // For each scene the stack goes from (table) to (table, scene). Pushing the
                    // key gives (table, scene, key). The insert at -2 moves the key under the
                    // scene, giving (table, key, scene). The settable at -3 then stores table[key]
                    // = scene and pops both values. For example, two scenes end as t[1] and t[2],
                    // with only the table left on the stack.
                    LuaStatic.AddGameObject2Lua(L, arrayItem);
                    // The counter is incremented before it is pushed, which is why the first key
                    // is 1 and not 0.
                    index++;
                    LuaDLL.lua_pushnumber(L, index);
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
        /// Loads a scene by name and pushes nothing, so it returns 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadScene(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                SceneManager.LoadScene(sceneName);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Loads a scene by name with an explicit load mode taken from argument 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadScene_2(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                LoadSceneMode mode = default(LoadSceneMode);
                // The integer is cast straight to LoadSceneMode. A C# enum cast does not check the
                // range, so a number that matches no defined member is passed to Unity unchanged.
                mode = (LoadSceneMode) LuaDLL.lua_tointeger(L, 2);
                SceneManager.LoadScene(sceneName, mode);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Loads a scene by build index and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadScene_3(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                SceneManager.LoadScene(sceneBuildIndex);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Loads a scene by build index with a mode, using the same unchecked integer-to-enum cast
        /// as LoadScene_2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadScene_4(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                LoadSceneMode mode = default(LoadSceneMode);
                mode = (LoadSceneMode) LuaDLL.lua_tointeger(L, 2);
                SceneManager.LoadScene(sceneBuildIndex, mode);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts loading a scene by name in the background and pushes the operation object Unity
        /// returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadSceneAsync(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                var o = SceneManager.LoadSceneAsync(sceneName);
                // Both branches call AddGameObject2Lua, so a null result is handed over as null
                // and turned into a Lua value there. In either case exactly one value is pushed,
                // which keeps the return of 1 correct.
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Works like LoadSceneAsync but also takes a mode from argument 2, using the same
        /// unchecked enum cast as the other mode overloads.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadSceneAsync_2(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                LoadSceneMode mode = default(LoadSceneMode);
                mode = (LoadSceneMode) LuaDLL.lua_tointeger(L, 2);
                var o = SceneManager.LoadSceneAsync(sceneName, mode);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts an asynchronous load by build index and pushes the operation, or null passed
        /// through AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadSceneAsync_3(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                var o = SceneManager.LoadSceneAsync(sceneBuildIndex);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts an asynchronous load by build index with a mode. Argument 1 is the index and
        /// argument 2 is the mode.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadSceneAsync_4(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                LoadSceneMode mode = default(LoadSceneMode);
                mode = (LoadSceneMode) LuaDLL.lua_tointeger(L, 2);
                var o = SceneManager.LoadSceneAsync(sceneBuildIndex, mode);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Creates a new empty scene with the name in argument 1 and pushes the new Scene.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CreateScene(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                var o = SceneManager.CreateScene(sceneName);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Unloads the Scene given as argument 1 and pushes Unity's boolean result. Nil or a
        /// missing argument sends the default Scene.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadScene(IntPtr L)
        {
            try
            {
                var scene = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 1))
                    scene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 1);
                else
                    scene = default(UnityEngine.SceneManagement.Scene);
                var ret = SceneManager.UnloadScene(scene);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Performs the synchronous unload by build index and pushes the boolean result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadScene_2(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                var ret = SceneManager.UnloadScene(sceneBuildIndex);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Performs the synchronous unload by scene name and pushes the boolean result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadScene_3(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                var ret = SceneManager.UnloadScene(sceneName);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts an asynchronous unload by build index. It pushes exactly one value, which is the
        /// operation or null passed through AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadSceneAsync(IntPtr L)
        {
            try
            {
                int sceneBuildIndex = 0;
                sceneBuildIndex = LuaDLL.lua_tointeger(L, 1);
                var o = SceneManager.UnloadSceneAsync(sceneBuildIndex);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts an asynchronous unload by scene name and pushes the operation the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadSceneAsync_2(IntPtr L)
        {
            try
            {
                string sceneName = null;
                sceneName = LuaDLL.lua_tostring(L, 1);
                var o = SceneManager.UnloadSceneAsync(sceneName);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Starts an asynchronous unload of a Scene value. A nil argument becomes the default
        /// Scene, as in the other Scene-taking callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnloadSceneAsync_3(IntPtr L)
        {
            try
            {
                var scene = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 1))
                    scene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 1);
                else
                    scene = default(UnityEngine.SceneManagement.Scene);
                var o = SceneManager.UnloadSceneAsync(scene);
                if (o == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Takes the source scene from argument 1 and the destination scene from argument 2, merges
        /// them, and returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MergeScenes(IntPtr L)
        {
            try
            {
                var sourceScene = default(UnityEngine.SceneManagement.Scene);
                // Each Scene argument falls back to the default Scene on its own when nil, so one
                // scene can be given without the other before Unity is called.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                    sourceScene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 1);
                else
                    sourceScene = default(UnityEngine.SceneManagement.Scene);
                var destinationScene = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    destinationScene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 2);
                else
                    destinationScene = default(UnityEngine.SceneManagement.Scene);
                SceneManager.MergeScenes(sourceScene, destinationScene);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Moves a GameObject from argument 1 into the Scene from argument 2 and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MoveGameObjectToScene(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject go = null;
                // A nil first argument gives a null GameObject, which is still passed to Unity. A
                // non-nil value that is not a GameObject makes the reference cast throw, and the
                // catch reports that exception.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                    go = (UnityEngine.GameObject) Funcs.GetObj(L, 1);
                else
                    go = null;
                var scene = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    scene = (UnityEngine.SceneManagement.Scene) Funcs.GetObj(L, 2);
                else
                    scene = default(UnityEngine.SceneManagement.Scene);
                SceneManager.MoveGameObjectToScene(go, scene);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Holds a reference to the dictionary owned by LuaStatic, so both names refer to the same
        /// instance.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Runs one setup phase for each call, chosen by initializeType. Any value other than the
        /// three listed cases does nothing. SetMtLink reads back the class table that Register
        /// stored for the SceneManager type, so the register phase is expected to run before the
        /// metatable phase.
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
                    // Registers SceneManager with the string-to-type mapper. SetMtLink later
                    // checks the short name against this mapper before it creates a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(SceneManager));
                    break;
            }
        }

        /// <summary>
        /// Builds a Lua table that maps each exported name to its callback and stores it as the
        /// class table for SceneManager.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("SceneManager_");
            // The new table stays at stack index -2 after each function is pushed. Each
            // wlua_setcfuncfield call stores the function under a name equal to the C# method
            // name, suffix included.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_sceneCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sceneCount");
            LuaDLL.lua_pushcfunction(L, get_sceneCountInBuildSettings);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sceneCountInBuildSettings");
            LuaDLL.lua_pushcfunction(L, GetActiveScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetActiveScene");
            LuaDLL.lua_pushcfunction(L, SetActiveScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetActiveScene");
            LuaDLL.lua_pushcfunction(L, GetSceneByPath);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSceneByPath");
            LuaDLL.lua_pushcfunction(L, GetSceneByName);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSceneByName");
            LuaDLL.lua_pushcfunction(L, GetSceneByBuildIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSceneByBuildIndex");
            LuaDLL.lua_pushcfunction(L, GetSceneAt);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSceneAt");
            LuaDLL.lua_pushcfunction(L, GetAllScenes);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAllScenes");
            LuaDLL.lua_pushcfunction(L, LoadScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadScene");
            LuaDLL.lua_pushcfunction(L, LoadScene_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadScene_2");
            LuaDLL.lua_pushcfunction(L, LoadScene_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadScene_3");
            LuaDLL.lua_pushcfunction(L, LoadScene_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadScene_4");
            LuaDLL.lua_pushcfunction(L, LoadSceneAsync);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadSceneAsync");
            LuaDLL.lua_pushcfunction(L, LoadSceneAsync_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadSceneAsync_2");
            LuaDLL.lua_pushcfunction(L, LoadSceneAsync_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadSceneAsync_3");
            LuaDLL.lua_pushcfunction(L, LoadSceneAsync_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadSceneAsync_4");
            LuaDLL.lua_pushcfunction(L, CreateScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "CreateScene");
            LuaDLL.lua_pushcfunction(L, UnloadScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadScene");
            LuaDLL.lua_pushcfunction(L, UnloadScene_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadScene_2");
            LuaDLL.lua_pushcfunction(L, UnloadScene_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadScene_3");
            LuaDLL.lua_pushcfunction(L, UnloadSceneAsync);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadSceneAsync");
            LuaDLL.lua_pushcfunction(L, UnloadSceneAsync_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadSceneAsync_2");
            LuaDLL.lua_pushcfunction(L, UnloadSceneAsync_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadSceneAsync_3");
            LuaDLL.lua_pushcfunction(L, MergeScenes);
            LuaDLL.wlua_setcfuncfield(L, -2, "MergeScenes");
            LuaDLL.lua_pushcfunction(L, MoveGameObjectToScene);
            LuaDLL.wlua_setcfuncfield(L, -2, "MoveGameObjectToScene");
            // After registration, the pop of one value balances the lua_newtable at the start of
            // Register, so the callback table does not stay on the stack.
            LuaStatic.RegisterClassTable(L, typeof(SceneManager));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the metatable that Lua code uses for SceneManager and publishes it in
        /// package.loaded and, if the short name is valid, in a global. The comments below follow
        /// the stack contents step by step.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("SceneManager_");
            // Pushes the class table that Register stored. If a class metatable exists, it is
            // pushed and then attached to that table, which is popped back to position -2.
            LuaStatic.GetClassTable(L, typeof(SceneManager));
            if (LuaStatic.GetClassMetatable(L, typeof(SceneManager)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Gives the stack (class, mt), where mt is the new table that receives the name and
            // the __gc handler.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SceneManager");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes a third table and the global createcstable function. Each pushvalue at -4
            // then copies the next value along: first the class table, then mt, then the third
            // table. This gives the call createcstable(class, mt, third) with no results kept,
            // which leaves (class, mt, third).
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets the third table as the metatable of mt and pops it, leaving (class, mt).
            LuaDLL.lua_setmetatable(L, -2);
            // Pushes package and then package.loaded, giving (class, mt, package, loaded). Copying
            // -3 pushes mt, so the module path maps to mt and not to the class table, so require
            // on that path gets mt.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.SceneManagement.SceneManager");
            // The global SceneManager is set only when the mapper accepts the short name. The
            // value is again mt, copied from -3 because the stack is still (class, mt, package,
            // loaded).
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SceneManager"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "SceneManager");
            }

            // Passes a copy of mt to RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(SceneManager));
            // Pops five values, matching class, mt, package, loaded and the copy pushed for
            // RegisterUserdataMetatable, provided that call leaves the stack balanced.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
