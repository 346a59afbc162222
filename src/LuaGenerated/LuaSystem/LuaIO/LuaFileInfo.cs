/*
 * Exposes System.IO.FileInfo to Lua scripts through static lua_CFunction callbacks. Each instance
 * callback takes the FileInfo from stack slot 1 and raises a Lua error with a traceback when that
 * slot holds no FileInfo. It reads any further arguments from slots 2 to 4, calls the matching
 * .NET member, and pushes at most one result, wrapping objects with AddGameObject2Lua. Exceptions
 * are handed to wlua_error. Initialize drives setup in phases: Register stores a table of these
 * callbacks as the class table, then SetMtLink builds the script-facing table and publishes it
 * under package.loaded and, when allowed, as the global FileInfo.
 */
using UnityEngine;
using System;
using System.IO;
using LuaInterface;
using System.Collections.Generic;
using Object = UnityEngine.Object;
namespace   LuaGenerated.LuaSystem.LuaIO {
    public class LuaFileInfo {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, because assigning a reference type
        /// copies only the reference, so both names see the same long-keyed entries.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// MonoPInvokeCallback lets this static method be passed to native Lua as a lua_CFunction
        /// under ahead-of-time compilation. The returned int is the number of values left on the
        /// Lua stack as results, as in the Lua C API.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_Exists(IntPtr L) {
            try {
                // Slot 1 is the receiver, as with obj:Exists() style calls. The 'as' cast yields
                // null both for a missing object and for an object of another type, so both cases
                // reach the error branch below.
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    // A traceback tagged "nullobj call" is produced first and lua_error is raised
                    // after it, so the script sees where the bad call came from.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // FileInfo caches file state after its first query, so Exists can stay stale after
                // the file is created or deleted elsewhere. It returns false, without throwing,
                // for a missing file.
                LuaInterface.LuaDLL.lua_pushboolean(L, self.Exists);
                return 1;
            } catch (Exception e) {
                // Every .NET exception from the body ends here, and wlua_error's return value
                // becomes the callback's result count.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_Name(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Name is the last path segment only. For a FileInfo on "/data/save.txt" the
                // script receives "save.txt".
                LuaInterface.LuaDLL.lua_pushstring(L, self.Name);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_IsReadOnly(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.IsReadOnly);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_IsReadOnly(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false. So
                // obj:set_IsReadOnly(0) marks the file read-only, and a missing argument clears
                // the flag.
                self.IsReadOnly = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                // A setter leaves nothing on the stack, so it reports zero results.
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_Length(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Length is a long and throws FileNotFoundException when the file is absent or is
                // a directory. That exception reaches wlua_error through the catch below.
                LuaInterface.LuaDLL.lua_pushnumber(L, self.Length);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_DirectoryName(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // DirectoryName is the full parent path as a string. For "/data/save.txt" it is
                // "/data".
                LuaInterface.LuaDLL.lua_pushstring(L, self.DirectoryName);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_Directory(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Directory is null when the path has no parent. Both branches push through the
                // same helper, so the script receives the helper's null representation in that
                // case.
                if (self.Directory == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, self.Directory);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int Encrypt(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // File encryption depends on the platform and file system, and any rejection
                // arrives here as an exception routed to wlua_error.
                self.Encrypt();
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int Decrypt(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                self.Decrypt();
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int OpenText(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // OpenText opens an existing file for reading as UTF-8 and throws if the file is
                // missing. The open reader is handed to Lua, and nothing in this callback closes
                // it.
                System.IO.StreamReader o = self.OpenText();
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int CreateText(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // CreateText creates the file or truncates an existing one, so previous contents
                // are lost as soon as this runs, before anything is written.
                System.IO.StreamWriter o = self.CreateText();
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int AppendText(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // AppendText creates the file when it is absent, and otherwise positions writes
                // after the existing contents.
                System.IO.StreamWriter o = self.AppendText();
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int Delete(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // FileInfo.Delete does not throw when the file is already absent, so deleting
                // twice succeeds.
                self.Delete();
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int MoveTo(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = default(System.String);
                // Slot 2 holds the destination path. Whatever lua_tostring yields for a non-string
                // argument is passed straight to MoveTo, and any resulting exception goes to
                // wlua_error.
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                // After a successful MoveTo, this same FileInfo refers to the new location, so
                // later calls on the Lua object act on the moved file.
                self.MoveTo(arg0);
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int CopyTo(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = default(System.String);
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                // This single-argument CopyTo throws IOException if the destination exists. It
                // returns a new FileInfo for the copy, which becomes a separate Lua object, while
                // self keeps pointing at the source.
                System.IO.FileInfo o = self.CopyTo(arg0);
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int CopyTo_2(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = default(System.String);
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                System.Boolean arg1 = default(System.Boolean);
                // The overwrite flag uses Lua truthiness, so any argument other than nil or false
                // allows replacing an existing destination.
                arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                System.IO.FileInfo o = self.CopyTo(arg0, arg1);
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int Replace(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = default(System.String);
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                System.String arg1 = default(System.String);
                arg1 = LuaInterface.LuaDLL.lua_tostring(L, 3);
                // Replace moves this file's contents onto the file named in slot 2 and removes
                // this file. The destination's old contents are saved under the backup name in
                // slot 3. The result describes the destination file.
                System.IO.FileInfo o = self.Replace(arg0, arg1);
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int Replace_2(IntPtr L) {
            try {
                System.IO.FileInfo self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileInfo;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = default(System.String);
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                System.String arg1 = default(System.String);
                arg1 = LuaInterface.LuaDLL.lua_tostring(L, 3);
                System.Boolean arg2 = default(System.Boolean);
                // Slot 4 is ignoreMetadataErrors. When truthy, the replace goes ahead even if
                // attributes or permissions cannot be carried over from the replaced file.
                arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
                System.IO.FileInfo o = self.Replace(arg0, arg1, arg2);
                if (o == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int FileInfo(IntPtr L) {
            System.String arg0 = default(System.String);
            arg0 = LuaInterface.LuaDLL.lua_tostring(L, 1);
            System.IO.FileInfo o;
            // A relative path is resolved against the process's current directory when the
            // FileInfo is created. The file itself need not exist.
            o = new System.IO.FileInfo(arg0);
            LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }

        /// <summary>
        /// Each call runs one setup phase chosen by initializeType. SetMtLink fetches the class
        /// table that Register stored with RegisterClassTable, so the LUA_REGISTER phase has to run
        /// before LUA_SET_MTLINK.
        /// </summary>
        static public void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // This phase only records the FileInfo type in the shared string-to-type
                    // mapper. SetMtLink later asks that mapper whether the short name "FileInfo"
                    // may become a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.FileInfo));
                    break;
            }
        }

        static public void Register(System.IntPtr L) {
            // Register and SetMtLink both set the current metatable name "FileInfo_" before
            // touching the stack.
            LuaInterface.LuaDLL.setCurrentMtName("FileInfo_");
            // The new table is the method table. Each pushcfunction below puts a callback on top,
            // which leaves this table at index -2 for wlua_setcfuncfield.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_Exists);
            // Keys are the exact names scripts use, with property accessors as get_/set_ pairs.
            // Renaming a key here breaks every script that calls it.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Exists");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_Name);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsReadOnly);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsReadOnly");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsReadOnly);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsReadOnly");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_Length);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Length");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_DirectoryName);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_DirectoryName");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_Directory);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Directory");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Encrypt);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Encrypt");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Decrypt);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Decrypt");
            LuaInterface.LuaDLL.lua_pushcfunction(L, OpenText);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OpenText");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CreateText);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CreateText");
            LuaInterface.LuaDLL.lua_pushcfunction(L, AppendText);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AppendText");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Delete);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Delete");
            LuaInterface.LuaDLL.lua_pushcfunction(L, MoveTo);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "MoveTo");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CopyTo);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CopyTo");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CopyTo_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CopyTo_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Replace);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Replace");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Replace_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Replace_2");
            // The constructor sits in the same table under "FileInfo", alongside the instance
            // methods.
            LuaInterface.LuaDLL.lua_pushcfunction(L, FileInfo);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileInfo");
            // The table is stored as the class table for typeof(System.IO.FileInfo). This is the
            // table that SetMtLink and GetClassTable retrieve later.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(System.IO.FileInfo));
            // Pops the one table this method pushed, so Register leaves the stack as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("FileInfo_");
            // Pushes the class table built by Register. If a class metatable exists, it is pushed
            // and attached, and lua_setmetatable pops it again.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(System.IO.FileInfo));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(System.IO.FileInfo))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack now: class table, new table. The new table gets a name field and a __gc
            // handler.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "FileInfo");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This third table, plus a copy of the createcstable global, plus copies of the class
            // table, new table and third table, are pushed. At the moment of each pushvalue, index
            // -4 points at the next of those three in order.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(classTable, newTable, thirdTable) with no results kept, leaving
            // the stack as: class table, new table, third table.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the third table the metatable of the new table and pops it, leaving the class
            // table and the new table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // Stores the new table as package.loaded["System.IO.FileInfo"], so require of that
            // name returns it. setfield pops the copy, leaving the class table, new table, package
            // and loaded.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "System.IO.FileInfo");
            // The short global is set only when the mapper reports "FileInfo" as a valid short
            // name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("FileInfo")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "FileInfo");
            }
            // Pushes another copy of the new table for RegisterUserdataMetatable. The lua_pop of
            // five afterwards matches the class table, new table, package, package.loaded and this
            // copy.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.FileInfo));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
