using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    /// <summary>
    /// The object bridge (C# objects as Lua userdata, keyed in objs by the userdata address), the
    /// class-table and metatable registry the bindings fill, and the functions LuaState installs
    /// in place of Lua's print/pcall/loadfile/dofile and its script loader.
    /// </summary>
    public class LuaStatic
    {
        /// <summary>Userdata address -> C# object. The bindings copy this reference: never replace it.</summary>
        public static readonly Dictionary<long, object> objs = new Dictionary<long, object>();

        /// <summary>Folder the loader, loadfile and dofile read scripts from.</summary>
        public static string BaseDir = Path.Combine(AppContext.BaseDirectory, "lua");

        // Reference objects already pushed -> their userdata address, so a second push hands Lua
        // the same userdata (found in the weak registry table refTable) and == works in scripts.
        static readonly Dictionary<object, long> udOf = new Dictionary<object, long>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<Type, int> classTables = new Dictionary<Type, int>();
        static readonly Dictionary<Type, int> userdataMetatables = new Dictionary<Type, int>();
        static readonly Dictionary<Type, int> metatableOfType = new Dictionary<Type, int>();
        static int refTable = LuaDLL.LUA_NOREF;
        static int defaultMetatable = LuaDLL.LUA_NOREF;

        /// <summary>
        /// Prepares a new state: the weak table of pushed objects and the metatable for objects
        /// of unbound types. Registries of an earlier state are forgotten.
        /// </summary>
        public static void MakeObjectReferenceTable(IntPtr L)
        {
            classTables.Clear();
            userdataMetatables.Clear();
            metatableOfType.Clear();
            udOf.Clear();

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_setfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            refTable = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "object");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, GameObjectGC);
            LuaDLL.lua_setfield(L, -2, "__gc");
            defaultMetatable = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }

        public static void Clear()
        {
            objs.Clear();
            udOf.Clear();
            classTables.Clear();
            userdataMetatables.Clear();
            metatableOfType.Clear();
        }

        #region objects
        /// <summary>Pushes obj as userdata with its type's metatable (nil for null).</summary>
        public static void AddGameObject2Lua(IntPtr L, object obj)
        {
            if (obj == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            Type type = obj.GetType();
            bool shared = !type.IsValueType && refTable != LuaDLL.LUA_NOREF;
            long key;
            if (shared && udOf.TryGetValue(obj, out key))
            {
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, refTable);
                LuaDLL.lua_pushlightuserdata(L, new IntPtr(key));
                LuaDLL.lua_rawget(L, -2);
                if (LuaDLL.lua_type(L, -1) == LuaTypes.LUA_TUSERDATA)
                {
                    LuaDLL.lua_remove(L, -2);
                    return;
                }
                LuaDLL.lua_pop(L, 2);
            }
            IntPtr ud = LuaDLL.lua_newuserdata(L, (UIntPtr)sizeof(int));
            objs[ud.ToInt64()] = obj;
            PushMetatable(L, type);
            LuaDLL.lua_setmetatable(L, -2);
            if (shared)
            {
                udOf[obj] = ud.ToInt64();
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, refTable);
                LuaDLL.lua_pushlightuserdata(L, ud);
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_rawset(L, -3);
                LuaDLL.lua_pop(L, 1);
            }
        }

        static void PushMetatable(IntPtr L, Type type)
        {
            int mt;
            if (!metatableOfType.TryGetValue(type, out mt))
            {
                mt = defaultMetatable;
                for (Type t = type; t != null; t = t.BaseType)
                {
                    if (userdataMetatables.TryGetValue(t, out mt))
                        break;
                    mt = defaultMetatable;
                }
                metatableOfType[type] = mt;
            }
            if (mt == LuaDLL.LUA_NOREF)
            {
                // No MakeObjectReferenceTable yet: a bare metatable that still releases the object.
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushcfunction(L, GameObjectGC);
                LuaDLL.lua_setfield(L, -2, "__gc");
                return;
            }
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, mt);
        }

        public static bool GetObj(IntPtr ud, out object obj)
        {
            obj = null;
            return ud != IntPtr.Zero && objs.TryGetValue(ud.ToInt64(), out obj);
        }

        public static void RemoveGameObject(IntPtr ud)
        {
            long key = ud.ToInt64();
            object obj;
            if (!objs.TryGetValue(key, out obj))
                return;
            objs.Remove(key);
            long bound;
            if (!obj.GetType().IsValueType && udOf.TryGetValue(obj, out bound) && bound == key)
                udOf.Remove(obj);
        }

        /// <summary>GameUtil.UnbindUserData(ud): releases the object behind the userdata at 1.</summary>
        public static void removeGameObjectFrameCache(IntPtr L)
        {
            RemoveGameObject(LuaDLL.lua_touserdata(L, 1));
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GameObjectGC(IntPtr L)
        {
            RemoveGameObject(LuaDLL.lua_touserdata(L, 1));
            return 0;
        }

        public static T CheckObj<T>(IntPtr L, int idx)
        {
            object o = Funcs.GetObj(L, idx);
            if (o is T)
                return (T)o;
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, typeof(T).Name,
                o != null ? o.GetType().Name : LuaDLL.lua_type(L, idx).ToString()));
        }

        public static void CheckObj<T>(IntPtr L, int idx, out T obj)
        {
            obj = CheckObj<T>(L, idx);
        }

        public static T OptObj<T>(IntPtr L, int idx)
        {
            if (LuaDLL.lua_isnoneornil(L, idx))
                return default(T);
            return CheckObj<T>(L, idx);
        }

        public static void CheckFunction(IntPtr L, int idx)
        {
            if (!LuaDLL.lua_isfunction(L, idx))
                throw new LuaException(string.Format("bad argument #{0} (function expected, got {1})", idx, LuaDLL.lua_type(L, idx)));
        }
        #endregion

        #region class tables and metatables
        /// <summary>Keeps the table on top (left on the stack) as T's class table.</summary>
        public static void RegisterClassTable(IntPtr L, Type type)
        {
            LuaDLL.lua_pushvalue(L, -1);
            Replace(classTables, type, LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), L);
        }

        /// <summary>Pushes T's class table (nil if T was not registered).</summary>
        public static void GetClassTable(IntPtr L, Type type)
        {
            int r;
            if (classTables.TryGetValue(type, out r))
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, r);
            else
                LuaDLL.lua_pushnil(L);
        }

        /// <summary>
        /// For a type with a bound base type, pushes {__index = base class table} (the class
        /// table's metatable, so lookups fall back to the base) and returns true.
        /// </summary>
        public static bool GetClassMetatable(IntPtr L, Type type)
        {
            for (Type t = type.BaseType; t != null; t = t.BaseType)
            {
                int r;
                if (classTables.TryGetValue(t, out r))
                {
                    LuaDLL.lua_newtable(L);
                    LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, r);
                    LuaDLL.lua_setfield(L, -2, "__index");
                    return true;
                }
            }
            return false;
        }

        /// <summary>Keeps the table on top (left on the stack) as the metatable of T's userdata.</summary>
        public static void RegisterUserdataMetatable(IntPtr L, Type type)
        {
            LuaDLL.lua_pushvalue(L, -1);
            Replace(userdataMetatables, type, LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), L);
            metatableOfType.Clear();
        }

        static void Replace(Dictionary<Type, int> refs, Type type, int r, IntPtr L)
        {
            int old;
            if (refs.TryGetValue(type, out old))
                LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, old);
            refs[type] = r;
        }
        #endregion

        #region functions LuaState installs
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int panic(IntPtr L)
        {
            // Lua exits the process after this returns; say why first.
            try
            {
                string msg = "PANIC: unprotected error in call to Lua API (" + LuaDLL.lua_tostring(L, -1) + ")";
                Debug.LogError(msg);
                Console.Error.WriteLine(msg);
                Console.Error.Flush();
            }
            catch
            {
            }
            return 0;
        }

        static string ArgsToString(IntPtr L)
        {
            int n = LuaDLL.lua_gettop(L);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 1; i <= n; i++)
            {
                if (i > 1)
                    sb.Append('\t');
                LuaDLL.lua_getglobal(L, "tostring");
                LuaDLL.lua_pushvalue(L, i);
                if (LuaDLL.lua_pcall(L, 1, 1, 0) == 0 && LuaDLL.lua_isstring(L, -1))
                    sb.Append(LuaDLL.lua_tostring(L, -1));
                else
                    sb.Append(LuaDLL.lua_type(L, i));
                LuaDLL.lua_pop(L, 1);
            }
            return sb.ToString();
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int print(IntPtr L)
        {
            if (EntryPoint.Instance != null && EntryPoint.Instance.EnableLuaPrint)
            {
                Debug.Log(ArgsToString(L));
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int warn(IntPtr L)
        {
            Debug.LogWarning(ArgsToString(L));
            return 0;
        }

        /// <summary>pcall(f, ...): true plus f's results, or false plus the error.</summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int pcall(IntPtr L)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n < 1)
            {
                LuaDLL.lua_pushstring(L, "bad argument #1 to 'pcall' (value expected)");
                return LuaDLL.lua_error(L);
            }
            int status = LuaDLL.lua_pcall(L, n - 1, LuaDLL.LUA_MULTRET, 0);
            LuaDLL.lua_pushboolean(L, status == 0);
            LuaDLL.lua_insert(L, 1);
            return LuaDLL.lua_gettop(L);
        }

        static string ScriptPath(string name)
        {
            return Path.IsPathRooted(name) ? name : Path.Combine(BaseDir ?? "", name);
        }

        /// <summary>loadfile(name): the compiled chunk, or nil and the error.</summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int loadfile(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            string path = name == null ? null : ScriptPath(name);
            if (path == null || !File.Exists(path))
            {
                LuaDLL.lua_pushnil(L);
                LuaDLL.lua_pushstring(L, "cannot open " + name);
                return 2;
            }
            if (loadbuffer(L, File.ReadAllText(path), "@" + name) != 0)
            {
                LuaDLL.lua_pushnil(L);
                LuaDLL.lua_insert(L, -2);
                return 2;
            }
            return 1;
        }

        /// <summary>dofile(name): runs the file and returns its results; errors propagate.</summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int dofile(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            string path = name == null ? null : ScriptPath(name);
            LuaDLL.lua_settop(L, 0);
            if (path == null || !File.Exists(path))
            {
                LuaDLL.lua_pushstring(L, "cannot open " + name);
                return LuaDLL.lua_error(L);
            }
            if (loadbuffer(L, File.ReadAllText(path), "@" + name) != 0 || LuaDLL.lua_pcall(L, 0, LuaDLL.LUA_MULTRET, 0) != 0)
                return LuaDLL.lua_error(L);
            return LuaDLL.lua_gettop(L);
        }

        /// <summary>First entry of package.loaders: require "a.b" loads BaseDir/a/b.lua.</summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            string file = name.Replace('.', '/') + ".lua";
            string path = ScriptPath(file);
            if (!File.Exists(path))
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + path + "'");
                return 1;
            }
            if (loadbuffer(L, File.ReadAllText(path), "@" + file) != 0)
                return LuaDLL.lua_error(L);
            return 1;
        }

        public static int loadbuffer(IntPtr L, string chunk, string name)
        {
            // A UTF-8 byte order mark is not Lua.
            if (chunk != null && chunk.Length > 0 && chunk[0] == '\uFEFF')
                chunk = chunk.Substring(1);
            return LuaDLL.luaL_loadbuffer(L, chunk, name);
        }

        /// <summary>Error handler for LuaState.Call/PCall: appends the Lua stack to a message.</summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int errorFunc_traceback(IntPtr L)
        {
            if (!LuaDLL.lua_isstring(L, 1))
                return 1;
            traceback(L, LuaDLL.lua_tostring(L, 1));
            return 1;
        }

        /// <summary>Pushes msg followed by the Lua stack traceback (one string).</summary>
        public static void traceback(IntPtr L, string msg)
        {
            LuaDLL.lua_getglobal(L, "debug");
            if (LuaDLL.lua_istable(L, -1))
            {
                LuaDLL.lua_getfield(L, -1, "traceback");
                LuaDLL.lua_remove(L, -2);
                LuaDLL.lua_pushstring(L, msg);
                LuaDLL.lua_pushinteger(L, 1);
                if (LuaDLL.lua_pcall(L, 2, 1, 0) == 0 && LuaDLL.lua_isstring(L, -1))
                    return;
            }
            LuaDLL.lua_pop(L, 1);
            LuaDLL.lua_pushstring(L, msg);
        }

        public static string GetTraceBack(IntPtr L, string msg)
        {
            traceback(L, msg);
            string s = LuaDLL.lua_tostring(L, -1);
            LuaDLL.lua_pop(L, 1);
            return s;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Debug_GetObjectCount(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, objs.Count);
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Debug_LogError(IntPtr L)
        {
            Debug.LogError(GetTraceBack(L, ArgsToString(L)));
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Debug_LogWarning(IntPtr L)
        {
            Debug.LogWarning(ArgsToString(L));
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Debug_LogInfo(IntPtr L)
        {
            Debug.Log(ArgsToString(L));
            return 0;
        }
        #endregion

        #region value types as Lua tables (lua/Types/*.lua)
        static float Field(IntPtr L, int idx, string name)
        {
            LuaDLL.lua_getfield(L, idx, name);
            float v = (float)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            return v;
        }

        static void SetField(IntPtr L, string name, float v)
        {
            LuaDLL.lua_pushnumber(L, v);
            LuaDLL.lua_setfield(L, -2, name);
        }

        /// <summary>Sets the global table className (lua/Types) as metatable of the table on top, if it exists.</summary>
        static void SetClass(IntPtr L, string className)
        {
            LuaDLL.lua_getglobal(L, className);
            if (LuaDLL.lua_istable(L, -1))
                LuaDLL.lua_setmetatable(L, -2);
            else
                LuaDLL.lua_pop(L, 1);
        }

        static int Absolute(IntPtr L, int idx)
        {
            return idx < 0 && idx > LuaIndexes.LUA_REGISTRYINDEX ? LuaDLL.lua_gettop(L) + idx + 1 : idx;
        }

        /// <summary>A table {x, y} (or a boxed Vector2 userdata); anything else reads as zero.</summary>
        public static Vector2 ReadVector2FromLua(IntPtr L, int idx)
        {
            idx = Absolute(L, idx);
            if (LuaDLL.lua_istable(L, idx))
                return new Vector2(Field(L, idx, "x"), Field(L, idx, "y"));
            object o = Funcs.GetObj(L, idx);
            return o is Vector2 ? (Vector2)o : new Vector2(0, 0);
        }

        public static Vector3 ReadVector3FromLua(IntPtr L, int idx)
        {
            idx = Absolute(L, idx);
            if (LuaDLL.lua_istable(L, idx))
                return new Vector3(Field(L, idx, "x"), Field(L, idx, "y"), Field(L, idx, "z"));
            object o = Funcs.GetObj(L, idx);
            return o is Vector3 ? (Vector3)o : new Vector3(0, 0, 0);
        }

        public static Vector4 ReadVector4FromLua(IntPtr L, int idx)
        {
            idx = Absolute(L, idx);
            if (LuaDLL.lua_istable(L, idx))
                return new Vector4(Field(L, idx, "x"), Field(L, idx, "y"), Field(L, idx, "z"), Field(L, idx, "w"));
            object o = Funcs.GetObj(L, idx);
            return o is Vector4 ? (Vector4)o : new Vector4(0, 0, 0, 0);
        }

        public static Rect ReadRectFromLua(IntPtr L, int idx)
        {
            idx = Absolute(L, idx);
            if (LuaDLL.lua_istable(L, idx))
                return new Rect(Field(L, idx, "x"), Field(L, idx, "y"), Field(L, idx, "width"), Field(L, idx, "height"));
            object o = Funcs.GetObj(L, idx);
            return o is Rect ? (Rect)o : new Rect(0, 0, 0, 0);
        }

        public static void WriteVector2ToLua(IntPtr L, Vector2 v)
        {
            LuaDLL.lua_createtable(L, 0, 2);
            SetField(L, "x", v.x);
            SetField(L, "y", v.y);
            SetClass(L, "Vector2");
        }

        public static void WriteVector3ToLua(IntPtr L, Vector3 v)
        {
            LuaDLL.lua_createtable(L, 0, 3);
            SetField(L, "x", v.x);
            SetField(L, "y", v.y);
            SetField(L, "z", v.z);
            SetClass(L, "Vector3");
        }

        public static void WriteVector4ToLua(IntPtr L, Vector4 v)
        {
            LuaDLL.lua_createtable(L, 0, 4);
            SetField(L, "x", v.x);
            SetField(L, "y", v.y);
            SetField(L, "z", v.z);
            SetField(L, "w", v.w);
            SetClass(L, "Vector4");
        }

        public static void WriteRectToLua(IntPtr L, Rect r)
        {
            LuaDLL.lua_createtable(L, 0, 4);
            SetField(L, "x", r.x);
            SetField(L, "y", r.y);
            SetField(L, "width", r.width);
            SetField(L, "height", r.height);
            SetClass(L, "Rect");
        }

        /// <summary>A Lua table as Hashtable: numbers become double, nested tables Hashtables, userdata their objects.</summary>
        public static Hashtable ReadHashtableFromLua(IntPtr L, int idx)
        {
            idx = Absolute(L, idx);
            if (!LuaDLL.lua_istable(L, idx))
                return null;
            Hashtable h = new Hashtable();
            LuaDLL.lua_pushnil(L);
            while (LuaDLL.lua_next(L, idx))
            {
                object key = Funcs.GetObj(L, -2);
                object value = LuaDLL.lua_istable(L, -1) ? ReadHashtableFromLua(L, -1) : Funcs.GetObj(L, -1);
                if (key != null)
                    h[key] = value;
                LuaDLL.lua_pop(L, 1);
            }
            return h;
        }

        public static void WriteHashtableToLua(IntPtr L, Hashtable h)
        {
            if (h == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            LuaDLL.lua_createtable(L, 0, h.Count);
            foreach (DictionaryEntry e in h)
            {
                PushValue(L, e.Key);
                PushValue(L, e.Value);
                LuaDLL.lua_settable(L, -3);
            }
        }

        static void PushValue(IntPtr L, object o)
        {
            if (o is string)
                LuaDLL.lua_pushstring(L, (string)o);
            else if (o is bool)
                LuaDLL.lua_pushboolean(L, (bool)o);
            else if (o is Hashtable)
                WriteHashtableToLua(L, (Hashtable)o);
            else if (o is IConvertible && !(o is Enum) && !(o is DateTime) && !(o is char))
                LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            else
                AddGameObject2Lua(L, o);
        }
        #endregion

        #region child lookups and hierarchy helpers
        /// <summary>
        /// A path with '/' is looked up like Transform.Find; a plain name is searched depth-first
        /// in the whole hierarchy below go (bones sit deep).
        /// </summary>
        public static GameObject FindChild(GameObject go, string path)
        {
            if (go == null || string.IsNullOrEmpty(path))
                return null;
            Transform t = path.IndexOf('/') >= 0 ? go.transform.Find(path) : FindDeep(go.transform, path, false);
            return t != null ? t.gameObject : null;
        }

        static Transform FindDeep(Transform parent, string name, bool notClone)
        {
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform c = parent.GetChild(i);
                if (notClone && c.name.EndsWith("(Clone)", StringComparison.Ordinal))
                    continue;
                if (c.name == name)
                    return c;
                Transform r = FindDeep(c, name, notClone);
                if (r != null)
                    return r;
            }
            return null;
        }

        /// <summary>
        /// A direct child by name (or name prefix). Inactive children count as abandoned and are
        /// skipped unless includeAbandoned; the _NotClone forms also skip "(Clone)" instances.
        /// </summary>
        static Transform FindDirect(Transform parent, string name, bool prefix, bool includeAbandoned, bool notClone)
        {
            if (parent == null || name == null)
                return null;
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform c = parent.GetChild(i);
                if (!includeAbandoned && !c.gameObject.activeSelf)
                    continue;
                if (notClone && c.name.EndsWith("(Clone)", StringComparison.Ordinal))
                    continue;
                if (prefix ? c.name.StartsWith(name, StringComparison.Ordinal) : c.name == name)
                    return c;
            }
            return null;
        }

        public static GameObject FindChildDirect(GameObject go, string name, bool includeAbandoned)
        {
            Transform t = go == null ? null : FindDirect(go.transform, name, false, includeAbandoned, false);
            return t != null ? t.gameObject : null;
        }

        public static GameObject FindChildByPrefix(GameObject go, string prefix, bool includeAbandoned)
        {
            Transform t = go == null ? null : FindDirect(go.transform, prefix, true, includeAbandoned, false);
            return t != null ? t.gameObject : null;
        }

        public static Transform FindChild_NotClone(Transform parent, string path)
        {
            if (parent == null || string.IsNullOrEmpty(path))
                return null;
            if (path.IndexOf('/') < 0)
                return FindDeep(parent, path, true);
            Transform t = parent;
            foreach (string part in path.Split('/'))
            {
                t = FindDirect(t, part, false, true, true);
                if (t == null)
                    return null;
            }
            return t;
        }

        public static Transform FindChildDirect_NotClone(Transform parent, string name, bool includeAbandoned)
        {
            return FindDirect(parent, name, false, includeAbandoned, true);
        }

        public static Component[] GetComponentsInChildren(GameObject go, string typeName, bool includeInactive)
        {
            Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typeName);
            if (go == null || type == null)
                return new Component[0];
            return go.GetComponentsInChildren(type, includeInactive);
        }

        public static void SetLayer(GameObject go, int layer, bool recursive)
        {
            if (go == null)
                return;
            go.layer = layer;
            if (!recursive)
                return;
            Transform t = go.transform;
            for (int i = 0; i < t.childCount; i++)
                SetLayer(t.GetChild(i).gameObject, layer, true);
        }

        public static void RenderHide(GameObject go, bool hide)
        {
            if (go == null)
                return;
            foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true))
                r.enabled = !hide;
        }

        /// <summary>
        /// Switches colliders (and makes rigidbodies kinematic when off) below the child rootbone
        /// whose layer is in mask; include also touches rootbone's own components.
        /// </summary>
        public static void EnableAllPhyRelated(GameObject go, string rootbone, int mask, bool enable, bool include)
        {
            GameObject root = FindChild(go, rootbone);
            if (root == null)
                return;
            foreach (Collider c in root.GetComponentsInChildren<Collider>(true))
            {
                if ((c.gameObject == root && !include) || ((mask >> c.gameObject.layer) & 1) == 0)
                    continue;
                c.enabled = enable;
            }
            foreach (Rigidbody b in root.GetComponentsInChildren<Rigidbody>(true))
            {
                if ((b.gameObject == root && !include) || ((mask >> b.gameObject.layer) & 1) == 0)
                    continue;
                b.isKinematic = !enable;
            }
        }
        #endregion
    }
}
