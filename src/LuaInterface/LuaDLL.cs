using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>
    /// The Lua 5.1 C API (Debian's liblua5.1), the C macros written in C#, and the runtime's own
    /// members. Every C# function handed to Lua runs through Dispatch, which turns a pending error
    /// (wlua_error, lua_error called inside a callback) into a real lua_error after the C# code
    /// has returned: a longjmp out of a catch block kills the process.
    /// </summary>
    public static unsafe class LuaDLL
    {
        const string LUADLL = "lua5.1";

        public const int LUA_NOREF = -2;
        public const int LUA_MULTRET = -1;
        const int LUA_UPVALUE1 = LuaIndexes.LUA_GLOBALSINDEX - 1;

        // Every function handed to Lua stays reachable here; Lua holds only its index.
        static readonly List<lua_CFunction> funcs = new List<lua_CFunction>();
        static readonly List<string> funcNames = new List<string>();
        static readonly Dictionary<Delegate, int> funcIds = new Dictionary<Delegate, int>();
        static readonly List<Delegate> pinned = new List<Delegate>();
        static string currentMtName = "";
        static int lastPushedId = -1;

        // State of the innermost running callback: how many are active, its pending error (a
        // registry ref) and its index. Saved on entry and put back on exit, so a frame skipped by
        // a longjmp heals at the next exit.
        static int callDepth;
        static int pendingRef = LUA_NOREF;
        static int currentFunc = -1;
        static IntPtr runningThread;

        [ModuleInitializer]
        internal static void RegisterResolver()
        {
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (asm, name) =>
            {
                if (name != LUADLL)
                    return IntPtr.Zero;
                IntPtr h;
                if (NativeLibrary.TryLoad("liblua5.1.so.0", out h) || NativeLibrary.TryLoad("liblua5.1.so", out h))
                    return h;
                return IntPtr.Zero;
            };
        }

        #region native imports
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr L);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_atpanic")]
        static extern IntPtr lua_atpanic_native(IntPtr L, IntPtr panicf);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_remove(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_replace(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_checkstack(IntPtr L, int sz);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isnumber")]
        static extern int lua_isnumber_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isstring")]
        static extern int lua_isstring_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isuserdata")]
        static extern int lua_isuserdata_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_type")]
        static extern int lua_type_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_rawequal(IntPtr L, int idx1, int idx2);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tointeger")]
        static extern IntPtr lua_tointeger_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        static extern int lua_toboolean_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_objlen")]
        static extern UIntPtr lua_objlen_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tolstring")]
        static extern IntPtr lua_tolstring_native(IntPtr L, int idx, out UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushinteger")]
        static extern void lua_pushinteger_native(IntPtr L, IntPtr n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        static extern void lua_pushboolean_native(IntPtr L, int b);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlstring")]
        static extern void lua_pushlstring_native(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushcclosure")]
        static extern void lua_pushcclosure_native(IntPtr L, IntPtr fn, int n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_newuserdata(IntPtr L, UIntPtr size);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_gettable(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_getmetatable(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settable(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pcall")]
        static extern int lua_pcall_native(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_error")]
        static extern int lua_error_native(IntPtr L);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_next")]
        static extern int lua_next_native(IntPtr L, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gc(IntPtr L, int what, int data);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_unref(IntPtr L, int t, int reference);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_loadbuffer")]
        static extern int luaL_loadbuffer_native(IntPtr L, byte[] buff, UIntPtr sz, string name);
        #endregion

        #region wrappers with C# types
        public static bool lua_isnumber(IntPtr L, int idx) { return lua_isnumber_native(L, idx) != 0; }
        public static bool lua_isstring(IntPtr L, int idx) { return lua_isstring_native(L, idx) != 0; }
        public static bool lua_isuserdata(IntPtr L, int idx) { return lua_isuserdata_native(L, idx) != 0; }
        public static LuaTypes lua_type(IntPtr L, int idx) { return (LuaTypes)lua_type_native(L, idx); }
        public static int lua_tointeger(IntPtr L, int idx) { return (int)(long)lua_tointeger_native(L, idx); }
        public static float lua_tofloat(IntPtr L, int idx) { return (float)lua_tonumber(L, idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_native(L, idx) != 0; }
        public static int lua_objlen(IntPtr L, int idx) { return (int)(ulong)lua_objlen_native(L, idx); }
        public static void lua_pushinteger(IntPtr L, int n) { lua_pushinteger_native(L, (IntPtr)n); }
        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean_native(L, b ? 1 : 0); }
        public static bool lua_next(IntPtr L, int idx) { return lua_next_native(L, idx) != 0; }

        public static IntPtr lua_tolstring(IntPtr L, int idx, out int len)
        {
            UIntPtr l;
            IntPtr p = lua_tolstring_native(L, idx, out l);
            len = (int)(ulong)l;
            return p;
        }

        /// <summary>The raw bytes of a string or number; null for other values.</summary>
        public static byte[] lua_tolstring(IntPtr L, int idx)
        {
            int len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero)
                return null;
            byte[] b = new byte[len];
            Marshal.Copy(p, b, 0, len);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            int len;
            IntPtr p = lua_tolstring(L, idx, out len);
            if (p == IntPtr.Zero)
                return null;
            return Encoding.UTF8.GetString((byte*)p, len);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring_native(L, b, (UIntPtr)b.Length);
        }

        public static void lua_pushlstring(IntPtr L, byte[] s, int len)
        {
            lua_pushlstring_native(L, s ?? new byte[0], (UIntPtr)(s == null ? 0 : len));
        }

        public static int luaL_loadbuffer(IntPtr L, string chunk, string name)
        {
            byte[] b = Encoding.UTF8.GetBytes(chunk ?? "");
            return luaL_loadbuffer_native(L, b, (UIntPtr)b.Length, name);
        }

        public static int luaL_loadbuffer(IntPtr L, byte[] buff, int size, string name)
        {
            return luaL_loadbuffer_native(L, buff, (UIntPtr)size, name);
        }

        public static int luaL_loadstring(IntPtr L, string chunk)
        {
            return luaL_loadbuffer(L, chunk, chunk);
        }

        /// <summary>
        /// lua_pcall that also restores the callback bookkeeping, so callback frames that an error
        /// skipped (longjmp) are forgotten.
        /// </summary>
        public static int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc)
        {
            int depth = callDepth, pending = pendingRef, func = currentFunc;
            IntPtr running = runningThread;
            int status = lua_pcall_native(L, nargs, nresults, errfunc);
            callDepth = depth;
            pendingRef = pending;
            currentFunc = func;
            runningThread = running;
            return status;
        }

        /// <summary>
        /// Raises the value on top as a Lua error. Inside a callback the error is only marked
        /// pending (this returns 0, the caller returns) and Dispatch raises it once the C# code has
        /// left its try/catch. Outside any callback no Lua pcall can catch it, so a LuaException
        /// is thrown instead of letting Lua panic.
        /// </summary>
        public static int lua_error(IntPtr L)
        {
            if (callDepth > 0)
            {
                MarkPending(L);
                return 0;
            }
            string msg = lua_tostring(L, -1);
            lua_pop(L, 1);
            throw new LuaException(msg);
        }

        public static IntPtr lua_atpanic(IntPtr L, lua_CFunction panicf)
        {
            lock (pinned)
                pinned.Add(panicf);
            return lua_atpanic_native(L, Marshal.GetFunctionPointerForDelegate(panicf));
        }
        #endregion

        #region macros
        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        public static void lua_getglobal(IntPtr L, string name) { lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, name); }
        public static void lua_setglobal(IntPtr L, string name) { lua_setfield(L, LuaIndexes.LUA_GLOBALSINDEX, name); }
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TNIL; }
        public static bool lua_istable(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TTABLE; }
        public static bool lua_isfunction(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TFUNCTION; }
        public static bool lua_isboolean(IntPtr L, int idx) { return lua_type(L, idx) == LuaTypes.LUA_TBOOLEAN; }
        public static bool lua_isnoneornil(IntPtr L, int idx) { return lua_type(L, idx) <= LuaTypes.LUA_TNIL; }
        public static int luaL_dostring(IntPtr L, string chunk)
        {
            int r = luaL_loadstring(L, chunk);
            return r != 0 ? r : lua_pcall(L, 0, LUA_MULTRET, 0);
        }
        #endregion

        #region auxiliary checks (errors go through lua_error, see above)
        static bool ArgError(IntPtr L, int idx, string expected)
        {
            lua_pushstring(L, string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, TypeName(L, idx)));
            lua_error(L);
            return false;
        }

        static string TypeName(IntPtr L, int idx)
        {
            LuaTypes t = lua_type(L, idx);
            return t == LuaTypes.LUA_TNONE ? "no value" : t.ToString().Substring(5).ToLowerInvariant();
        }

        public static void luaL_checktype(IntPtr L, int idx, LuaTypes t)
        {
            if (lua_type(L, idx) != t)
                ArgError(L, idx, t.ToString().Substring(5).ToLowerInvariant());
        }

        public static int luaL_checkinteger(IntPtr L, int idx)
        {
            if (!lua_isnumber(L, idx))
                ArgError(L, idx, "number");
            return lua_tointeger(L, idx);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            if (!lua_isnumber(L, idx))
                ArgError(L, idx, "number");
            return lua_tonumber(L, idx);
        }

        public static string luaL_checklstring(IntPtr L, int idx, out int len)
        {
            len = 0;
            if (!lua_isstring(L, idx))
            {
                ArgError(L, idx, "string");
                return null;
            }
            string s = lua_tostring(L, idx);
            len = Encoding.UTF8.GetByteCount(s);
            return s;
        }

        public static string luaL_checkstring(IntPtr L, int idx)
        {
            int len;
            return luaL_checklstring(L, idx, out len);
        }
        #endregion

        #region C functions handed to Lua
        /// <summary>
        /// Pushes a C# function as a Lua C closure over Dispatch; the upvalue is the function's
        /// index in funcs, which keeps the delegate alive.
        /// </summary>
        public static void lua_pushcfunction(IntPtr L, lua_CFunction f)
        {
            int id;
            if (!funcIds.TryGetValue(f, out id))
            {
                id = funcs.Count;
                funcs.Add(f);
                funcNames.Add(f.Method.Name);
                funcIds[f] = id;
            }
            lastPushedId = id;
            lua_pushlightuserdata(L, (IntPtr)id);
            lua_pushcclosure_native(L, (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Dispatch, 1);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            int id = (int)lua_touserdata(L, LUA_UPVALUE1);
            int depth = callDepth, saved = pendingRef, func = currentFunc;
            callDepth = depth + 1;
            pendingRef = LUA_NOREF;
            currentFunc = id;
            int ret;
            try
            {
                ret = funcs[id](L);
            }
            catch (Exception e)
            {
                // Bindings without their own try/catch (e.g. constructors).
                ret = wlua_error(L, e, null);
            }
            int pending = pendingRef;
            callDepth = depth;
            pendingRef = saved;
            currentFunc = func;
            if (pending != LUA_NOREF)
            {
                lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, pending);
                luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, pending);
                // Outside every try/catch: the longjmp only skips this frame.
                return lua_error_native(L);
            }
            return ret;
        }

        /// <summary>Stores the value on top as the running callback's error (the first one wins).</summary>
        static void MarkPending(IntPtr L)
        {
            if (pendingRef == LUA_NOREF)
            {
                pendingRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                if (pendingRef == LUAREF.LUA_REFNIL)
                {
                    lua_pushstring(L, "nil error");
                    pendingRef = luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                }
            }
            else
            {
                lua_pop(L, 1);
            }
        }

        /// <summary>Names the functions that the following wlua_setcfuncfield calls store (e.g. "GameObject_").</summary>
        public static void setCurrentMtName(string name)
        {
            currentMtName = name ?? "";
        }

        /// <summary>lua_setfield for the C function on top; the function is named MtName+field in error messages.</summary>
        public static void wlua_setcfuncfield(IntPtr L, int idx, string name)
        {
            if (lastPushedId >= 0)
            {
                funcNames[lastPushedId] = currentMtName + name;
                lastPushedId = -1;
            }
            lua_setfield(L, idx, name);
        }

        /// <summary>
        /// Turns a caught C# exception into a Lua error: the message is marked pending and raised
        /// by Dispatch once the callback has returned. Outside a callback it throws LuaException.
        /// </summary>
        public static int wlua_error(IntPtr L, Exception e, string msg = null)
        {
            string text = string.Format("{0}{1}{2}", currentFunc >= 0 && callDepth > 0 ? funcNames[currentFunc] + ": " : "",
                msg != null ? msg + ": " : "", e);
            if (callDepth == 0)
                throw new LuaException(text, e);
            lua_pushstring(L, text);
            MarkPending(L);
            return 0;
        }

        public static int luaL_error_dotnet(IntPtr L, string fmt, params object[] args)
        {
            lua_pushstring(L, string.Format(fmt, args));
            return lua_error(L);
        }

        /// <summary>The coroutine currently resumed through coroutine.resume/wrap, else globalL.</summary>
        public static IntPtr lua_runningthread(IntPtr globalL)
        {
            return runningThread != IntPtr.Zero ? runningThread : globalL;
        }

        /// <summary>wlua_setrunning(co): makes co (a thread, light userdata or nil) the running thread, returns the previous one.</summary>
        static int wlua_setrunning(IntPtr L)
        {
            IntPtr prev = runningThread;
            runningThread = lua_type(L, 1) == LuaTypes.LUA_TTHREAD ? lua_tothread(L, 1) : lua_touserdata(L, 1);
            if (prev == IntPtr.Zero)
                lua_pushnil(L);
            else
                lua_pushlightuserdata(L, prev);
            return 1;
        }

        const string initChunk = @"
local rawget, type = rawget, type
function cs_index(C, M)
    return function(self, key)
        if type(key) ~= 'string' then return nil end
        local get = C['get_' .. key]
        if get then return get(self) end
        return C[key]
    end
end
function cs_newindex(C, M)
    return function(self, key, value)
        local set = type(key) == 'string' and C['set_' .. key]
        if not set then error(""cannot set '"" .. tostring(key) .. ""' of "" .. tostring(rawget(M, 'name')), 2) end
        set(self, value)
    end
end
function csmt_index(C, M)
    return function(t, key)
        if type(key) ~= 'string' then return nil end
        local get = C['get_' .. key]
        if get then return get() end
        return C[key]
    end
end
function csmt_newindex(C, M)
    return function(t, key, value)
        local set = type(key) == 'string' and C['set_' .. key]
        if set then set(value) else C[key] = value end
    end
end
do
    local create, resume, select, unpack, setrunning = coroutine.create, coroutine.resume, select, unpack, wlua_setrunning
    wlua_setrunning = nil
    local function pack(...) return {n = select('#', ...), ...} end
    coroutine.resume = function(co, ...)
        if type(co) ~= 'thread' then return resume(co, ...) end
        local prev = setrunning(co)
        local r = pack(resume(co, ...))
        setrunning(prev)
        return unpack(r, 1, r.n)
    end
    coroutine.wrap = function(f)
        local co = create(f)
        return function(...)
            local r = pack(coroutine.resume(co, ...))
            if not r[1] then error(r[2], 0) end
            return unpack(r, 2, r.n)
        end
    end
end
";

        /// <summary>
        /// Runs right after luaL_openlibs: defines the cs_index/cs_newindex/csmt_index/
        /// csmt_newindex builders that createcstable uses (instance reads go to get_X or the
        /// method, writes to set_X; class tables chain to their base through their metatable) and
        /// hooks coroutine.resume/wrap so lua_runningthread knows the running coroutine.
        /// </summary>
        public static void wlua_init(IntPtr L)
        {
            lua_pushcfunction(L, wlua_setrunning);
            lua_setglobal(L, "wlua_setrunning");
            if (luaL_dostring(L, initChunk) != 0)
            {
                string err = lua_tostring(L, -1);
                lua_pop(L, 1);
                throw new LuaException("wlua_init: " + err);
            }
        }
        #endregion
    }
}
