/*
 * Exposes the static methods of System.IO.File to Lua as C callbacks. Each callback reads its
 * arguments from fixed positions on the Lua stack and calls the matching File method. It then
 * pushes zero or one result and returns that count, and a catch hands any exception to
 * LuaDLL.wlua_error. Streams, readers, writers, DateTime values and ByteArray wrappers reach Lua
 * through LuaStatic.AddGameObject2Lua, while booleans, integers, strings and line tables are
 * pushed directly. Initialize runs in phases: Register builds the function table and stores it as
 * the class table, SetMtLink later fetches it and wires metatables, package.loaded and an optional
 * global, and the type-name phase records System.IO.File in a mapper.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated.LuaSystem.LuaIO
{
    /// <summary>
    /// Holds only static members, so no per-call state survives between callbacks apart from the
    /// shared objs dictionary at the end.
    /// </summary>
    public class LuaFile
    {
        /// <summary>
        /// Creates or overwrites a file in the specified path.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Create(IntPtr L)
        {
            // Argument 1 is read with lua_tostring and passed as the path. The returned FileStream
            // goes to AddGameObject2Lua, so Lua gets an object handle rather than a copied value,
            // and the stream stays open because nothing here disposes it.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.Create(path);
                // Both branches push exactly one value, so the return count of 1 below is right
                // whichever branch runs.
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                // The count returned must equal the values pushed above; Lua takes that many
                // values from the top of the stack as the call's results.
                return 1;
            }
            catch (System.Exception e)
            {
                // The exception goes to wlua_error, and its return value is handed straight back
                // to Lua as this callback's result count, the same way in every callback of this
                // class.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Creates or overwrites a file in the specified path with the
        /// specified buffer size.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Create2(IntPtr L)
        {
            // Argument 2 comes from lua_tointeger and is used as the buffer size, so Create2(path,
            // 4096) opens the stream with a 4096-byte buffer. A size the framework refuses, such
            // as a negative one, throws into the catch.
            try
            {
                string path;
                int bufferSize;
                path = LuaDLL.lua_tostring(L, 1);
                bufferSize = LuaDLL.lua_tointeger(L, 2);

                var ret = System.IO.File.Create(path, bufferSize);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AppendAllText(IntPtr L)
        {
            // Appends argument 2 to the file at argument 1, creating the file when it does not
            // exist, and pushes nothing, hence the return of 0.
            try
            {
                string path;
                string contents;
                path = LuaDLL.lua_tostring(L, 1);
                contents = LuaDLL.lua_tostring(L, 2);

                System.IO.File.AppendAllText(path, contents);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AppendAllText2(IntPtr L)
        {
            try
            {
                string path;
                string contents;
                System.Text.Encoding encoding;
                path = LuaDLL.lua_tostring(L, 1);
                contents = LuaDLL.lua_tostring(L, 2);

                // The encoding is optional. A nil or absent third argument leaves it null, and
                // anything else is fetched with Funcs.GetObj and cast, so an object that is not an
                // Encoding makes the cast throw into the catch.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    encoding = (System.Text.Encoding)Funcs.GetObj(L, 3);
                }
                else
                {
                    encoding = null;
                }

                System.IO.File.AppendAllText(path, contents, encoding);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AppendText(IntPtr L)
        {
            // Returns a StreamWriter positioned at the end of the file. The writer stays open
            // after this callback returns because nothing here disposes it.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.AppendText(path);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Copy(IntPtr L)
        {
            // Copies argument 1 to argument 2 without overwriting, so an existing destination
            // makes File.Copy throw and the error goes through wlua_error. Copy2 is the registered
            // variant that takes an overwrite flag.
            try
            {
                string sourceFileName;
                string destFileName;
                sourceFileName = LuaDLL.lua_tostring(L, 1);
                destFileName = LuaDLL.lua_tostring(L, 2);

                System.IO.File.Copy(sourceFileName, destFileName);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Copy2(IntPtr L)
        {
            try
            {
                string sourceFileName;
                string destFileName;
                bool overwrite;
                sourceFileName = LuaDLL.lua_tostring(L, 1);
                destFileName = LuaDLL.lua_tostring(L, 2);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so passing
                // the number 0 here still means overwrite.
                overwrite = LuaDLL.lua_toboolean(L, 3);

                System.IO.File.Copy(sourceFileName, destFileName, overwrite);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Creates or opens a file for writing UTF-8 encoded text.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CreateText(IntPtr L)
        {
            // An existing file at the path is truncated rather than extended, which is the
            // difference from AppendText. The StreamWriter reaches Lua the same way as the stream
            // from Create.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.CreateText(path);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Delete(IntPtr L)
        {
            // Pushes nothing and returns 0. File.Delete does not throw when only the file is
            // absent, so that case returns normally, while a missing directory or a file in use
            // still ends up in wlua_error.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                System.IO.File.Delete(path);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Exists(IntPtr L)
        {
            // The answer is pushed as a Lua boolean rather than an object handle, so Lua can test
            // it directly. File.Exists reports false instead of throwing for a null or malformed
            // path.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.Exists(path);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Encrypt(IntPtr L)
        {
            // The path goes straight to the framework and nothing is pushed. Where the platform or
            // file system lacks this feature, the framework throws and the catch reports it to
            // Lua.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                System.IO.File.Encrypt(path);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Decrypt(IntPtr L)
        {
            // Has the same stack layout as Encrypt: one path in, nothing out, and failures
            // reported through wlua_error.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                System.IO.File.Decrypt(path);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetAttributes(IntPtr L)
        {
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetAttributes(path);
                // The flags enum is cast to int, so Lua receives the combined bits. A read-only
                // file with the archive bit gives 1 | 32 = 33, and SetAttributes accepts that same
                // integer back.
                LuaDLL.lua_pushinteger(L, (int)ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCreationTime(IntPtr L)
        {
            // The DateTime goes to Lua through AddGameObject2Lua as an object, not a number or
            // string. The Set*Time callbacks expect an object that Funcs.GetObj returns and that
            // can be cast to DateTime.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetCreationTime(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCreationTimeUtc(IntPtr L)
        {
            // Takes the same single path argument as GetCreationTime, but the framework reports
            // the time in UTC instead of local time.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetCreationTimeUtc(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastAccessTime(IntPtr L)
        {
            // Takes one path and gives back one DateTime object, like GetCreationTime, here
            // holding the last access time in local time.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetLastAccessTime(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastAccessTimeUtc(IntPtr L)
        {
            // Matches GetLastAccessTime but returns the value in UTC.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetLastAccessTimeUtc(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastWriteTime(IntPtr L)
        {
            // Takes one path and gives back one DateTime object holding the last write time in
            // local time.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetLastWriteTime(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLastWriteTimeUtc(IntPtr L)
        {
            // Matches GetLastWriteTime but returns the value in UTC.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.GetLastWriteTimeUtc(path);
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Move(IntPtr L)
        {
            // Moves or renames argument 1 to argument 2. File.Move throws if the destination
            // exists, and this table registers no variant with an overwrite flag.
            try
            {
                string sourceFileName;
                string destFileName;
                sourceFileName = LuaDLL.lua_tostring(L, 1);
                destFileName = LuaDLL.lua_tostring(L, 2);

                System.IO.File.Move(sourceFileName, destFileName);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file in the specified mode.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Open(IntPtr L)
        {
            try
            {
                string path;
                System.IO.FileMode mode;
                path = LuaDLL.lua_tostring(L, 1);
                // The mode arrives as a plain Lua integer and is cast straight to FileMode, so Lua
                // must pass the enum's numbers: 1 CreateNew, 2 Create, 3 Open, 4 OpenOrCreate, 5
                // Truncate, 6 Append. Open(path, 3) opens an existing file and throws if it is
                // missing. A number outside these values makes the framework throw.
                mode = (System.IO.FileMode)LuaDLL.lua_tointeger(L, 2);

                var ret = System.IO.File.Open(path, mode);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file in the specified mode with read, write, or read/write
        /// access.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Open2(IntPtr L)
        {
            try
            {
                string path;
                System.IO.FileMode mode;
                System.IO.FileAccess access;
                path = LuaDLL.lua_tostring(L, 1);
                mode = (System.IO.FileMode)LuaDLL.lua_tointeger(L, 2);
                // Access is cast the same way, with 1 Read, 2 Write, 3 ReadWrite, so Open2(path,
                // 4, 3) opens or creates the file for reading and writing. Combinations the
                // framework refuses, such as Append with read access, throw into the catch.
                access = (System.IO.FileAccess)LuaDLL.lua_tointeger(L, 3);

                var ret = System.IO.File.Open(path, mode, access);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file in the specified mode with read, write, or read/write
        /// access and the specified sharing option.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Open3(IntPtr L)
        {
            try
            {
                string path;
                System.IO.FileMode mode;
                System.IO.FileAccess access;
                System.IO.FileShare share;
                path = LuaDLL.lua_tostring(L, 1);
                mode = (System.IO.FileMode)LuaDLL.lua_tointeger(L, 2);
                access = (System.IO.FileAccess)LuaDLL.lua_tointeger(L, 3);
                // FileShare is a flags enum, so argument 4 may combine bits: 0 None, 1 Read, 2
                // Write, 4 Delete. Open3(path, 3, 1, 3) opens an existing file for reading while
                // others may still read and write (1 | 2 = 3).
                share = (System.IO.FileShare)LuaDLL.lua_tointeger(L, 4);

                var ret = System.IO.File.Open(path, mode, access, share);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens an existing file for reading.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OpenRead(IntPtr L)
        {
            // Opens with read access only, and a missing file throws rather than being created,
            // unlike OpenWrite.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.OpenRead(path);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens an existing UTF-8 encoded text file for reading.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OpenText(IntPtr L)
        {
            // Returns a StreamReader instead of a raw stream, and the reader is left open when the
            // callback returns.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.OpenText(path);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens an existing file or creates a new file for writing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OpenWrite(IntPtr L)
        {
            // Opens or creates the file without truncating it, so writing fewer bytes than it held
            // leaves the old tail in place. Create and CreateText truncate instead.
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.OpenWrite(path);
                if (ret != null)
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the contents of a specified file with the contents of
        /// another file, while creating a backup of the replaced file in a
        /// specified path.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Replace(IntPtr L)
        {
            // All three arguments are read as paths. The source file's contents replace the
            // destination, which must already exist, and the old destination is kept under the
            // backup name; nothing is pushed.
            try
            {
                string sourceFileName;
                string destinationFileName;
                string destinationBackupFileName;
                sourceFileName = LuaDLL.lua_tostring(L, 1);
                destinationFileName = LuaDLL.lua_tostring(L, 2);
                destinationBackupFileName = LuaDLL.lua_tostring(L, 3);

                System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the contents of a specified file with the contents of
        /// another file, while creating a backup of the replaced file in a
        /// specified path and optionally ignores merge errors.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Replace2(IntPtr L)
        {
            try
            {
                string sourceFileName;
                string destinationFileName;
                string destinationBackupFileName;
                bool ignoreMetadataErrors;
                sourceFileName = LuaDLL.lua_tostring(L, 1);
                destinationFileName = LuaDLL.lua_tostring(L, 2);
                destinationBackupFileName = LuaDLL.lua_tostring(L, 3);
                // The fourth argument follows Lua truthiness. When it is true, failures to carry
                // metadata over to the replaced file are ignored instead of raising an error.
                ignoreMetadataErrors = LuaDLL.lua_toboolean(L, 4);

                System.IO.File.Replace(sourceFileName, destinationFileName, destinationBackupFileName, ignoreMetadataErrors);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetAttributes(IntPtr L)
        {
            try
            {
                string path;
                System.IO.FileAttributes fileAttributes;
                path = LuaDLL.lua_tostring(L, 1);
                // Accepts the integer form that GetAttributes pushes, so 33 sets ReadOnly plus
                // Archive. The number is cast directly, so exactly the bits passed become the
                // attributes handed to the framework.
                fileAttributes = (System.IO.FileAttributes)LuaDLL.lua_tointeger(L, 2);

                System.IO.File.SetAttributes(path, fileAttributes);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetCreationTime(IntPtr L)
        {
            try
            {
                string path;
                System.DateTime creationTime;
                path = LuaDLL.lua_tostring(L, 1);

                // A nil or absent second argument becomes default(DateTime), whose tick count is
                // zero, and that value is passed on. Any other argument goes through Funcs.GetObj
                // and a DateTime cast, which throws into the catch for objects of another type.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    creationTime = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    creationTime = default(System.DateTime);
                }

                System.IO.File.SetCreationTime(path, creationTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetCreationTimeUtc(IntPtr L)
        {
            // Handles nil the same way as SetCreationTime; the DateTime given is applied through
            // the framework's UTC setter.
            try
            {
                string path;
                System.DateTime creationTimeUtc;
                path = LuaDLL.lua_tostring(L, 1);

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    creationTimeUtc = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    creationTimeUtc = default(System.DateTime);
                }

                System.IO.File.SetCreationTimeUtc(path, creationTimeUtc);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastAccessTime(IntPtr L)
        {
            // Handles nil and casts the same way as SetCreationTime, targeting the last access
            // time.
            try
            {
                string path;
                System.DateTime lastAccessTime;
                path = LuaDLL.lua_tostring(L, 1);

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    lastAccessTime = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    lastAccessTime = default(System.DateTime);
                }

                System.IO.File.SetLastAccessTime(path, lastAccessTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastAccessTimeUtc(IntPtr L)
        {
            // Uses the same nil handling and cast, applying the value through the UTC setter for
            // last access time.
            try
            {
                string path;
                System.DateTime lastAccessTimeUtc;
                path = LuaDLL.lua_tostring(L, 1);

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    lastAccessTimeUtc = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    lastAccessTimeUtc = default(System.DateTime);
                }

                System.IO.File.SetLastAccessTimeUtc(path, lastAccessTimeUtc);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastWriteTime(IntPtr L)
        {
            // Uses the same nil handling and cast as SetCreationTime, targeting the last write
            // time.
            try
            {
                string path;
                System.DateTime lastWriteTime;
                path = LuaDLL.lua_tostring(L, 1);

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    lastWriteTime = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    lastWriteTime = default(System.DateTime);
                }

                System.IO.File.SetLastWriteTime(path, lastWriteTime);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLastWriteTimeUtc(IntPtr L)
        {
            // Uses the same nil handling and cast, applying the value through the UTC setter for
            // last write time.
            try
            {
                string path;
                System.DateTime lastWriteTimeUtc;
                path = LuaDLL.lua_tostring(L, 1);

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    lastWriteTimeUtc = (System.DateTime)Funcs.GetObj(L, 2);
                }
                else
                {
                    lastWriteTimeUtc = default(System.DateTime);
                }

                System.IO.File.SetLastWriteTimeUtc(path, lastWriteTimeUtc);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadAllBytes(IntPtr L)
        {
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.ReadAllBytes(path);
                if (ret != null)
                {
                    // The byte array is wrapped in a ByteArray before reaching Lua. This is the
                    // same wrapper type WriteAllBytes unwraps from a userdata argument, so bytes
                    // read here can be written back without conversion.
                    ByteArray retByteBuffer = new ByteArray(ret);
                    LuaStatic.AddGameObject2Lua(L, retByteBuffer);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadAllLines(IntPtr L)
        {
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.ReadAllLines(path);

                int i2 = 0;
                // The new table sits on top and stays as the single result. Each loop pass pushes
                // two values and lua_settable pops both, so the table is back on top after every
                // line.
                LuaDLL.lua_newtable(L);
                foreach (var val in ret)
                {
                    // For the first line the stack becomes table, line, then table, line, 1.
                    // lua_insert(-2) moves the key under the value, giving table, 1, line, and
                    // lua_settable(-3) stores table[1] = line. The counter rises before it is
                    // pushed, so keys start at 1 as Lua sequences expect, and a file with no lines
                    // yields an empty table.
                    LuaDLL.lua_pushstring(L, val);
                    i2++;
                    LuaDLL.lua_pushnumber(L, i2);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file, reads all lines of the file with the specified encoding,
        /// and then closes the file.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadAllLines2(IntPtr L)
        {
            try
            {
                string path;
                System.Text.Encoding encoding;
                path = LuaDLL.lua_tostring(L, 1);

                // The encoding comes from argument 2 and is optional in the same way as in
                // AppendAllText2. The line table is then built exactly as in ReadAllLines.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    encoding = (System.Text.Encoding)Funcs.GetObj(L, 2);
                }
                else
                {
                    encoding = null;
                }

                var ret = System.IO.File.ReadAllLines(path, encoding);

                int i2 = 0;
                LuaDLL.lua_newtable(L);
                foreach (var val in ret)
                {
                    LuaDLL.lua_pushstring(L, val);
                    i2++;
                    LuaDLL.lua_pushnumber(L, i2);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file, reads all the text in the file, and then closes the
        /// file.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadAllText(IntPtr L)
        {
            try
            {
                string path;
                path = LuaDLL.lua_tostring(L, 1);

                var ret = System.IO.File.ReadAllText(path);
                // The whole file is decoded and pushed as one Lua string rather than split into a
                // table of lines.
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Opens a file, reads all text in the file with the specified encoding,
        /// and then closes the file.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadAllText2(IntPtr L)
        {
            try
            {
                string path;
                System.Text.Encoding encoding;
                path = LuaDLL.lua_tostring(L, 1);

                // An optional encoding at argument 2 is read as in the other two-argument
                // variants, then the text is pushed as a single string.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    encoding = (System.Text.Encoding)Funcs.GetObj(L, 2);
                }
                else
                {
                    encoding = null;
                }

                var ret = System.IO.File.ReadAllText(path, encoding);
                LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteAllBytes(IntPtr L)
        {
            try
            {
                string path;
                byte[] bytes;
                ByteArray byteBuffer;
                path = LuaDLL.lua_tostring(L, 1);

                // The userdata test comes first, so a ByteArray from ReadAllBytes is unwrapped to
                // its bytes field. lua_isstring is tried only afterwards, and in the Lua API it is
                // also true for numbers, so a numeric argument takes the lua_tolstring branch.
                if (LuaDLL.lua_isuserdata(L, 2))
                {
                    // The cast assumes any userdata here is a ByteArray. Other userdata makes the
                    // cast throw, and the error goes to wlua_error.
                    byteBuffer = (ByteArray)Funcs.GetObj(L, 2);
                    bytes = byteBuffer.bytes;
                }
                else if (LuaDLL.lua_isstring(L, 2))
                {
                    bytes = LuaDLL.lua_tolstring(L, 2);
                }
                else
                {
                    // Any other argument type leaves bytes null, and that null is what the
                    // framework call receives.
                    bytes = null;
                }

                System.IO.File.WriteAllBytes(path, bytes);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteAllLines(IntPtr L)
        {
            try
            {
                string path;
                string[] contents;
                path = LuaDLL.lua_tostring(L, 1);

                // lua_objlen gives the length of the sequence at argument 2. For {"a", "b", "c"}
                // it is 3, and the loop reads keys 1, 2 and 3. An empty table gives 0, so an empty
                // array is written and the file ends up with no lines.
                int objLen = LuaDLL.lua_objlen(L, 2);
                List<string> listContents = new List<string>();

                for (int i = 0; i < objLen; i++)
                {
                    // Each pass pushes the 1-based key, and lua_gettable replaces it with the
                    // value at that key. The pop after reading removes the value, so the stack
                    // height is the same at the start of every pass and argument 2 stays at index
                    // 2.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);

                    // lua_tostring also accepts numbers in the Lua API, so a numeric entry such as
                    // 7 is written as its text.
                    string contents2 = LuaDLL.lua_tostring(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    listContents.Add(contents2);
                }

                contents = listContents.ToArray();

                System.IO.File.WriteAllLines(path, contents);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteAllLines2(IntPtr L)
        {
            try
            {
                string path;
                string[] contents;
                System.Text.Encoding encoding;
                path = LuaDLL.lua_tostring(L, 1);

                // Reads the table exactly as WriteAllLines does. The optional encoding at argument
                // 3 is fetched only after the loop has restored the stack.
                int objLen = LuaDLL.lua_objlen(L, 2);
                List<string> listContents = new List<string>();

                for (int i = 0; i < objLen; i++)
                {
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);

                    string contents2 = LuaDLL.lua_tostring(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    listContents.Add(contents2);
                }

                contents = listContents.ToArray();

                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    encoding = (System.Text.Encoding)Funcs.GetObj(L, 3);
                }
                else
                {
                    encoding = null;
                }

                System.IO.File.WriteAllLines(path, contents, encoding);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteAllText(IntPtr L)
        {
            // Replaces the file's contents with argument 2 and creates the file if needed, unlike
            // AppendAllText, which keeps what is already there.
            try
            {
                string path;
                string contents;
                path = LuaDLL.lua_tostring(L, 1);
                contents = LuaDLL.lua_tostring(L, 2);

                System.IO.File.WriteAllText(path, contents);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteAllText2(IntPtr L)
        {
            try
            {
                string path;
                string contents;
                System.Text.Encoding encoding;
                path = LuaDLL.lua_tostring(L, 1);
                contents = LuaDLL.lua_tostring(L, 2);

                // The optional encoding is read from argument 3, after the path and contents, with
                // the same nil rule as the other encoding variants.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    encoding = (System.Text.Encoding)Funcs.GetObj(L, 3);
                }
                else
                {
                    encoding = null;
                }

                System.IO.File.WriteAllText(path, contents, encoding);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Called once per phase with the same Lua state, and phases without a case are
            // ignored. SetMtLink looks up, through GetClassTable, the class table that Register
            // hands to RegisterClassTable, so the register phase comes first.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records System.IO.File in the mapper. SetMtLink later asks the same mapper
                    // whether the short name File is valid before creating the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.File));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("File_");
            // The new table is at -1 while each function is pushed above it, so it sits at -2 for
            // every wlua_setcfuncfield call, which stores the function under the name given. The
            // numbered names give Lua separate entries for overloads, for example Create2 for
            // File.Create with a buffer size.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, Create);
            LuaDLL.wlua_setcfuncfield(L, -2, "Create");
            LuaDLL.lua_pushcfunction(L, Create2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Create2");
            LuaDLL.lua_pushcfunction(L, AppendAllText);
            LuaDLL.wlua_setcfuncfield(L, -2, "AppendAllText");
            LuaDLL.lua_pushcfunction(L, AppendAllText2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AppendAllText2");
            LuaDLL.lua_pushcfunction(L, AppendText);
            LuaDLL.wlua_setcfuncfield(L, -2, "AppendText");
            LuaDLL.lua_pushcfunction(L, Copy);
            LuaDLL.wlua_setcfuncfield(L, -2, "Copy");
            LuaDLL.lua_pushcfunction(L, Copy2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Copy2");
            LuaDLL.lua_pushcfunction(L, CreateText);
            LuaDLL.wlua_setcfuncfield(L, -2, "CreateText");
            LuaDLL.lua_pushcfunction(L, Delete);
            LuaDLL.wlua_setcfuncfield(L, -2, "Delete");
            LuaDLL.lua_pushcfunction(L, Exists);
            LuaDLL.wlua_setcfuncfield(L, -2, "Exists");
            LuaDLL.lua_pushcfunction(L, Encrypt);
            LuaDLL.wlua_setcfuncfield(L, -2, "Encrypt");
            LuaDLL.lua_pushcfunction(L, Decrypt);
            LuaDLL.wlua_setcfuncfield(L, -2, "Decrypt");
            LuaDLL.lua_pushcfunction(L, GetAttributes);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAttributes");
            LuaDLL.lua_pushcfunction(L, GetCreationTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCreationTime");
            LuaDLL.lua_pushcfunction(L, GetCreationTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCreationTimeUtc");
            LuaDLL.lua_pushcfunction(L, GetLastAccessTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastAccessTime");
            LuaDLL.lua_pushcfunction(L, GetLastAccessTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastAccessTimeUtc");
            LuaDLL.lua_pushcfunction(L, GetLastWriteTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastWriteTime");
            LuaDLL.lua_pushcfunction(L, GetLastWriteTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLastWriteTimeUtc");
            LuaDLL.lua_pushcfunction(L, Move);
            LuaDLL.wlua_setcfuncfield(L, -2, "Move");
            LuaDLL.lua_pushcfunction(L, Open);
            LuaDLL.wlua_setcfuncfield(L, -2, "Open");
            LuaDLL.lua_pushcfunction(L, Open2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Open2");
            LuaDLL.lua_pushcfunction(L, Open3);
            LuaDLL.wlua_setcfuncfield(L, -2, "Open3");
            LuaDLL.lua_pushcfunction(L, OpenRead);
            LuaDLL.wlua_setcfuncfield(L, -2, "OpenRead");
            LuaDLL.lua_pushcfunction(L, OpenText);
            LuaDLL.wlua_setcfuncfield(L, -2, "OpenText");
            LuaDLL.lua_pushcfunction(L, OpenWrite);
            LuaDLL.wlua_setcfuncfield(L, -2, "OpenWrite");
            LuaDLL.lua_pushcfunction(L, Replace);
            LuaDLL.wlua_setcfuncfield(L, -2, "Replace");
            LuaDLL.lua_pushcfunction(L, Replace2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Replace2");
            LuaDLL.lua_pushcfunction(L, SetAttributes);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetAttributes");
            LuaDLL.lua_pushcfunction(L, SetCreationTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCreationTime");
            LuaDLL.lua_pushcfunction(L, SetCreationTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCreationTimeUtc");
            LuaDLL.lua_pushcfunction(L, SetLastAccessTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastAccessTime");
            LuaDLL.lua_pushcfunction(L, SetLastAccessTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastAccessTimeUtc");
            LuaDLL.lua_pushcfunction(L, SetLastWriteTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastWriteTime");
            LuaDLL.lua_pushcfunction(L, SetLastWriteTimeUtc);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLastWriteTimeUtc");
            LuaDLL.lua_pushcfunction(L, ReadAllBytes);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllBytes");
            LuaDLL.lua_pushcfunction(L, ReadAllLines);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllLines");
            LuaDLL.lua_pushcfunction(L, ReadAllLines2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllLines2");
            LuaDLL.lua_pushcfunction(L, ReadAllText);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllText");
            LuaDLL.lua_pushcfunction(L, ReadAllText2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllText2");
            LuaDLL.lua_pushcfunction(L, WriteAllBytes);
            LuaDLL.wlua_setcfuncfield(L, -2, "WriteAllBytes");
            LuaDLL.lua_pushcfunction(L, WriteAllLines);
            LuaDLL.wlua_setcfuncfield(L, -2, "WriteAllLines");
            LuaDLL.lua_pushcfunction(L, WriteAllLines2);
            LuaDLL.wlua_setcfuncfield(L, -2, "WriteAllLines2");
            LuaDLL.lua_pushcfunction(L, WriteAllText);
            LuaDLL.wlua_setcfuncfield(L, -2, "WriteAllText");
            LuaDLL.lua_pushcfunction(L, WriteAllText2);
            LuaDLL.wlua_setcfuncfield(L, -2, "WriteAllText2");
            // The finished table is still on top when it is passed on as the class table for
            // System.IO.File. The pop afterwards removes one value, matching the lua_newtable at
            // the start.
            LuaStatic.RegisterClassTable(L, typeof(System.IO.File));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("File_");
            // GetClassTable brings the class table from Register onto the stack, called T below.
            // When GetClassMetatable reports success, lua_setmetatable attaches the value on top
            // to T.
            LuaStatic.GetClassTable(L, typeof(System.IO.File));
            if(LuaStatic.GetClassMetatable(L, typeof(System.IO.File)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // A second table M gets name = "File" and a __gc entry pointing at GameObjectGC. A
            // third table N is then pushed, so the stack reads T, M, N.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "File");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // With the global function pushed the stack is T, M, N, f, so each lua_pushvalue(-4)
            // copies the entry four down, which is T, then M, then N as the stack grows. lua_pcall
            // calls f(T, M, N) keeping no results, leaving T, M, N.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // N becomes the metatable of M and is popped, leaving T, M.
            LuaDLL.lua_setmetatable(L, -2);
            // After package and package.loaded are pushed the stack is T, M, package, loaded, so
            // index -3 is M. The module entry System.IO.File is set to M, which require returns
            // for that name.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "System.IO.File");
            // The global File is set only when the mapper accepts the short name, again from a
            // copy of M at -3, and lua_setglobal pops that copy.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("File"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "File");
            }
            // One more copy of M is pushed for RegisterUserdataMetatable. The pop of 5 then clears
            // T, M, package, loaded and that copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.File));
            LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Refers to the very dictionary held by LuaStatic.objs, not a copy, because the
        /// initializer assigns the reference. Entries added through either name appear under both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
