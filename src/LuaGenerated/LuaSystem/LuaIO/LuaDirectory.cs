/*
 * Exposes the static System.IO.Directory API to Lua scripts. Each public callback reads its
 * arguments from Lua stack slots 1 upward and calls the matching Directory method. It then pushes
 * the result and returns how many values it pushed: a string, a boolean, a boxed object, or a
 * 1-based Lua array built from a string array. Any exception becomes a Lua error through
 * LuaDLL.wlua_error. Initialize runs one setup phase per call: Register fills a table with the
 * callbacks and passes it to LuaStatic.RegisterClassTable; SetMtLink starts from the class table
 * for the same type and publishes a named table to package.loaded, and optionally to the global
 * Directory; the type-name phase records the type with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaSystem.LuaIO
{
    public class LuaDirectory
    {
        private static lua_CFunction createDirectoryFunction;
        private static lua_CFunction deleteFunction;
        private static lua_CFunction deleteRecursiveFunction;
        private static lua_CFunction existsFunction;
        private static lua_CFunction getLastAccessTimeFunction;
        private static lua_CFunction getLastAccessTimeUtcFunction;
        private static lua_CFunction getLastWriteTimeFunction;
        private static lua_CFunction getLastWriteTimeUtcFunction;
        private static lua_CFunction getCreationTimeFunction;
        private static lua_CFunction getCreationTimeUtcFunction;
        private static lua_CFunction getCurrentDirectoryFunction;
        private static lua_CFunction getDirectoriesFunction;
        private static lua_CFunction getDirectories2Function;
        private static lua_CFunction getDirectories3Function;
        private static lua_CFunction getDirectoryRootFunction;
        private static lua_CFunction getFilesFunction;
        private static lua_CFunction getFiles2Function;
        private static lua_CFunction getFiles3Function;
        private static lua_CFunction getFileSystemEntriesFunction;
        private static lua_CFunction getFileSystemEntries2Function;
        private static lua_CFunction getLogicalDrivesFunction;
        private static lua_CFunction getParentFunction;
        private static lua_CFunction moveFunction;
        private static lua_CFunction setCreationTimeFunction;
        private static lua_CFunction setCreationTimeUtcFunction;
        private static lua_CFunction setCurrentDirectoryFunction;
        private static lua_CFunction setLastAccessTimeFunction;
        private static lua_CFunction setLastAccessTimeUtcFunction;
        private static lua_CFunction setLastWriteTimeFunction;
        private static lua_CFunction setLastWriteTimeUtcFunction;
        private static lua_CFunction gcFunction;
        /// <summary>
        /// The initializer copies a reference, so this field and LuaStatic.objs name the same
        /// dictionary instance and share every entry.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    
        /// <summary>
        /// MonoPInvokeCallback marks the static callback so ahead-of-time Mono/IL2CPP builds can
        /// call it from native Lua. Every callback below follows the same pattern and returns the
        /// number of values it left on the Lua stack as Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CreateDirectory(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                // Argument 1 is the path. It is not type-checked; whatever lua_tostring yields
                // goes straight to Directory.CreateDirectory.
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Directory.CreateDirectory also creates any missing parent directories. If the
                // directory already exists, it succeeds without change, and either way it returns
                // a DirectoryInfo.
                var o = System.IO.Directory.CreateDirectory(arg0);
                // Both branches push through AddGameObject2Lua, so the DirectoryInfo is pushed as
                // an object and the caller always receives exactly one value.
                if(o == null) 
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else 
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
    		catch(Exception e)
            {
                // Exceptions such as IOException or UnauthorizedAccessException are handed to
                // wlua_error, and its return value is given back to Lua in place of a result
                // count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Delete(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // This overload removes only an empty directory; Directory.Delete throws
                // IOException when contents remain, and that surfaces as a Lua error.
                System.IO.Directory.Delete(arg0);
                // Returning 0 tells Lua the call produces no results.
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Delet2(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                bool arg1 = false;
                // lua_toboolean follows Lua truthiness: a missing argument or nil gives false
                // (non-recursive), and every other value except false, including 0, gives true.
                arg1 = LuaDLL.lua_toboolean(L, 2);
                System.IO.Directory.Delete(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Exists(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Directory.Exists returns false rather than throwing for missing, malformed or
                // inaccessible paths, so bad input does not normally reach the catch block.
                var o = System.IO.Directory.Exists(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastAccessTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The DateTime is boxed and pushed as an object, not converted to a Lua number or
                // string, so scripts get an object handle they must pass back to other bound
                // methods.
                var o = System.IO.Directory.GetLastAccessTime(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastAccessTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Same flow as GetLastAccessTime, but the value is in UTC rather than local time,
                // so the two differ by the machine's UTC offset.
                var o = System.IO.Directory.GetLastAccessTimeUtc(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastWriteTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Local-time last write time, pushed as a boxed DateTime object like the
                // access-time getters.
                var o = System.IO.Directory.GetLastWriteTime(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastWriteTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // UTC counterpart of GetLastWriteTime.
                var o = System.IO.Directory.GetLastWriteTimeUtc(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCreationTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Local-time creation time, returned as one boxed DateTime value.
                var o = System.IO.Directory.GetCreationTime(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCreationTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // UTC counterpart of GetCreationTime.
                var o = System.IO.Directory.GetCreationTimeUtc(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurrentDirectory(IntPtr L)
        {
    		try
            {
                // No Lua arguments are read; the process-wide working directory is pushed as a
                // plain Lua string.
                var o1 = System.IO.Directory.GetCurrentDirectory();
                LuaDLL.lua_pushstring(L, o1);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetDirectories(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Only immediate subdirectories are listed, each as a path built from arg0.
                var o = System.IO.Directory.GetDirectories(arg0);
                // idx is the Lua array key. It is pre-incremented, so the first entry lands at key
                // 1, matching Lua's 1-based arrays.
                int idx = 0;
                // The new table sits on top of the stack above the arguments and is the single
                // value returned.
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    // The value is pushed first and the key second; lua_insert(L, -2) then moves
                    // the key beneath the value, giving table, key, value at -3, -2, -1 as
                    // lua_settable expects.
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    // lua_settable pops key and value, leaving the table at -1 for the next pass.
                    // For results {"/d/a", "/d/b"} the table ends as {[1]="/d/a", [2]="/d/b"}, and
                    // an empty array yields an empty table.
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetDirectories2(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                // Argument 2 is a search pattern using * and ? wildcards, matched against names in
                // the top directory only.
                var o = System.IO.Directory.GetDirectories(arg0, arg1);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetDirectories3(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                // The TopDirectoryOnly default is overwritten at once. Argument 3 is cast from an
                // integer where 0 is TopDirectoryOnly and 1 is AllDirectories. A missing or
                // non-numeric argument reads as 0, and any other value makes GetDirectories throw
                // ArgumentOutOfRangeException, which is reported as a Lua error.
                System.IO.SearchOption arg2 = System.IO.SearchOption.TopDirectoryOnly;
                arg2 = (System.IO.SearchOption)LuaDLL.lua_tointeger(L, 3);
                // With AllDirectories the whole tree below arg0 is collected before any entry is
                // pushed, so a large tree becomes one large table.
                var o = System.IO.Directory.GetDirectories(arg0, arg1, arg2);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetDirectoryRoot(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The root comes back as a string, for example "C:\" for "C:\Games\Data" on
                // Windows or "/" for an absolute Unix path.
                var o = System.IO.Directory.GetDirectoryRoot(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFiles(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Same array-to-table conversion as GetDirectories, but the entries are file
                // paths.
                var o = System.IO.Directory.GetFiles(arg0);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFiles2(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                // Argument 2 filters file names with the same wildcard rules as GetDirectories2.
                var o = System.IO.Directory.GetFiles(arg0, arg1);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFiles3(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                System.IO.SearchOption arg2 = System.IO.SearchOption.TopDirectoryOnly;
                // Argument 3 follows the same integer-to-SearchOption rule as GetDirectories3, so
                // 1 also searches every subdirectory.
                arg2 = (System.IO.SearchOption)LuaDLL.lua_tointeger(L, 3);
                var o = System.IO.Directory.GetFiles(arg0, arg1, arg2);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFileSystemEntries(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Files and subdirectories come back in one array, so the resulting table mixes
                // both kinds of path in whatever order .NET returns them.
                var o = System.IO.Directory.GetFileSystemEntries(arg0);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFileSystemEntries2(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                // Argument 2 is a wildcard pattern applied to both file and directory names.
                var o = System.IO.Directory.GetFileSystemEntries(arg0, arg1);
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLogicalDrives(IntPtr L)
        {
    		try
            {
                // No Lua arguments are read; each logical drive string becomes one array element,
                // starting at key 1.
                var o = System.IO.Directory.GetLogicalDrives();
                int idx = 0;
                LuaDLL.lua_newtable(L);
                for (int oi=0; oi<o.Length; oi++)
                {
                    LuaDLL.lua_pushstring(L, o[oi]);
                    ++idx;
                    LuaDLL.lua_pushnumber(L, idx);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetParent(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // GetParent returns null for a root path such as "/" or "C:\". That null is still
                // pushed, so Lua always receives one result; otherwise a DirectoryInfo object is
                // pushed.
                var o = System.IO.Directory.GetParent(arg0);
                if(o == null) 
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else 
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Move(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                // Argument 1 is the source and argument 2 the destination. Directory.Move throws
                // IOException when the destination already exists, and that becomes a Lua error.
                System.IO.Directory.Move(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetCreationTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Argument 2 must be a DateTime object previously handed to Lua. Funcs.GetObj
                // fetches it, and the unboxing cast throws InvalidCastException for any other
                // type, which the catch reports.
                DateTime arg1 = default(DateTime);
    			// A missing or nil second argument sets the time to default(DateTime), the minimum
    			// DateTime value.
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetCreationTime(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetCreationTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                DateTime arg1 = default(DateTime);
    			// Same argument handling as SetCreationTime; the value then goes to the UTC
    			// setter.
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetCreationTimeUtc(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetCurrentDirectory(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Changes the working directory for the whole process. Relative paths passed to
                // every callback here, and GetCurrentDirectory's result, follow this change.
                System.IO.Directory.SetCurrentDirectory(arg0);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastAccessTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                DateTime arg1 = default(DateTime);
    			// Same optional-DateTime rule as the creation-time setters: nil or absent means
    			// default(DateTime).
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetLastAccessTime(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastAccessTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                DateTime arg1 = default(DateTime);
    			// UTC variant; argument handling matches SetLastAccessTime.
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetLastAccessTimeUtc(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastWriteTime(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                DateTime arg1 = default(DateTime);
    			// Same optional-DateTime rule; a non-DateTime object in slot 2 fails the cast and
    			// becomes a Lua error.
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetLastWriteTime(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastWriteTimeUtc(IntPtr L)
        {
    		try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                DateTime arg1 = default(DateTime);
    			// UTC variant of SetLastWriteTime with identical argument handling.
    			if(!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = default(DateTime);
                }
                System.IO.Directory.SetLastWriteTimeUtc(arg0, arg1);
                return 0;
            }
    		catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Called once per setup phase. Each listed LuaInitializeType value runs one step, and any
        /// other value does nothing.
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
                    // Records System.IO.Directory with the type-name mapper; SetMtLink later asks
                    // the same mapper whether "Directory" is a valid short name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.Directory));
                    break;
            }
        }
        public static void Register(IntPtr L)
        {        
            // Both Register and SetMtLink set the current metatable name to "Directory_" before
            // any other work.
            LuaDLL.setCurrentMtName("Directory_");
            LuaDLL.lua_newtable(L);
            // Each callback is pushed and then stored into the new table at -2 under its C# method
            // name. Lua therefore sees names such as Delet2 and GetFiles3 exactly as written, and
            // scripts choose an overload by calling the numbered name.
            LuaDLL.lua_pushcfunction(L, CreateDirectory);
            LuaDLL.wlua_setcfuncfield(L, -2, "CreateDirectory");
            LuaDLL.lua_pushcfunction(L, Delete);
            LuaDLL.wlua_setcfuncfield(L, -2, "Delete");
            LuaDLL.lua_pushcfunction(L, Delet2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Delet2");
            LuaDLL.lua_pushcfunction(L, Exists);
            LuaDLL.wlua_setcfuncfield(L, -2, "Exists");
            LuaDLL.lua_pushcfunction(L, GetLastAccessTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastAccessTime");
            LuaDLL.lua_pushcfunction(L, GetLastAccessTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastAccessTimeUtc");
            LuaDLL.lua_pushcfunction(L, GetLastWriteTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastWriteTime");
            LuaDLL.lua_pushcfunction(L, GetLastWriteTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastWriteTimeUtc");
            LuaDLL.lua_pushcfunction(L, GetCreationTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCreationTime");
            LuaDLL.lua_pushcfunction(L, GetCreationTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCreationTimeUtc");
            LuaDLL.lua_pushcfunction(L, GetCurrentDirectory);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurrentDirectory");
            LuaDLL.lua_pushcfunction(L, GetDirectories);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetDirectories");
            LuaDLL.lua_pushcfunction(L, GetDirectories2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetDirectories2");
            LuaDLL.lua_pushcfunction(L, GetDirectories3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetDirectories3");
            LuaDLL.lua_pushcfunction(L, GetDirectoryRoot);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetDirectoryRoot");
            LuaDLL.lua_pushcfunction(L, GetFiles);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFiles");
            LuaDLL.lua_pushcfunction(L, GetFiles2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFiles2");
            LuaDLL.lua_pushcfunction(L, GetFiles3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFiles3");
            LuaDLL.lua_pushcfunction(L, GetFileSystemEntries);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFileSystemEntries");
            LuaDLL.lua_pushcfunction(L, GetFileSystemEntries2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetFileSystemEntries2");
            LuaDLL.lua_pushcfunction(L, GetLogicalDrives);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLogicalDrives");
            LuaDLL.lua_pushcfunction(L, GetParent);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetParent");
            LuaDLL.lua_pushcfunction(L, Move);
            LuaDLL.wlua_setcfuncfield(L, -2, "Move");
            LuaDLL.lua_pushcfunction(L, SetCreationTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCreationTime");
            LuaDLL.lua_pushcfunction(L, SetCreationTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCreationTimeUtc");
            LuaDLL.lua_pushcfunction(L, SetCurrentDirectory);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCurrentDirectory");
            LuaDLL.lua_pushcfunction(L, SetLastAccessTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastAccessTime");
            LuaDLL.lua_pushcfunction(L, SetLastAccessTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastAccessTimeUtc");
            LuaDLL.lua_pushcfunction(L, SetLastWriteTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastWriteTime");
            LuaDLL.lua_pushcfunction(L, SetLastWriteTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastWriteTimeUtc");
            // The filled table is still on top when it is passed to RegisterClassTable; lua_pop
            // then removes it, so Register leaves the stack at the height it found.
            LuaStatic.RegisterClassTable(L, typeof(System.IO.Directory));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {        
            LuaDLL.setCurrentMtName("Directory_");
            // GetClassTable leaves the Directory class table on the stack, called T here. If a
            // class metatable is found, it is pushed, and lua_setmetatable attaches it to T and
            // pops it.
            LuaStatic.GetClassTable(L, typeof(System.IO.Directory));    
            if (LuaStatic.GetClassMetatable(L, typeof(System.IO.Directory)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Builds a new table M whose name field is "Directory" and whose __gc entry is
            // LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Directory");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");        
            // Pushes an empty table N and the global createcstable, then copies T, M and N. Each
            // pushvalue(L, -4) reaches the next table because every copy grows the stack by one.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable(T, M, N) runs in protected mode with no results kept, and its status
            // is not checked. The call pops the function and its three arguments, leaving T, M, N.
            LuaDLL.lua_pcall(L,3,0,0);
            // N becomes M's metatable and is popped, leaving T and M.
            LuaDLL.lua_setmetatable(L, -2);     
            // Sets package.loaded["System.IO.Directory"] to M, so require of that name returns M
            // rather than T.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "System.IO.Directory");
            // M is also published as the global Directory only when the mapper accepts that short
            // name; otherwise scripts reach it through require or package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Directory"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L,"Directory");
            }
            // A further copy of M is on top when RegisterUserdataMetatable runs.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.Directory));
            // Five slots remain: T, M, package, package.loaded and that copy of M. If the calls
            // above left the stack balanced, lua_pop(L, 5) returns it to its height on entry.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
