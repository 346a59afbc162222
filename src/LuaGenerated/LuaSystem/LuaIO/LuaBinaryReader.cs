/*
 * Exposes System.IO.BinaryReader to Lua as C functions that read from in-memory byte buffers.
 * Initialize runs in phases: Register builds a method table and stores it as the class table, and
 * SetMtLink fetches that table, builds a metatable and publishes it under package.loaded and, when
 * the type mapper accepts the short name, as a global. Create and CreateFromLuaString wrap a byte
 * array in a MemoryStream-backed reader and push it to Lua. The read functions find the reader in
 * stack slot 1, either through Funcs.GetObj or by looking up the userdata address in the shared
 * LuaStatic.objs dictionary, call one BinaryReader method and push one result. Every read moves
 * the same stream position forward, so the order of Lua calls decides which bytes each call sees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LANRAREL.Common;
using LuaInterface;

namespace LuaGenerated.LuaSystem.LuaIO
{
    public class LuaBinaryReader
    {
        /// <summary>
        /// Points at the same dictionary as LuaStatic.objs, which maps a userdata address (as a
        /// long) to its managed object. The lookups below use LuaStatic.objs directly and so see
        /// the same entries.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaBinaryReader()
        {
        }

        /// <summary>
        /// Every extra_ function has this shape: it is the outermost handler before control returns
        /// to native Lua, and any exception that escapes the inner function is handed to
        /// wlua_error, whose return value becomes the C function's result.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadBoolean(IntPtr L)
        {
            int result;
            try
            {
                result = ReadBoolean(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadByte(IntPtr L)
        {
            int result;
            try
            {
                result = ReadByte(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadDouble(IntPtr L)
        {
            int result;
            try
            {
                result = ReadDouble(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadInt16(IntPtr L)
        {
            int result;
            try
            {
                result = ReadInt16(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadInt32(IntPtr L)
        {
            int result;
            try
            {
                result = ReadInt32(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadSByte(IntPtr L)
        {
            int result;
            try
            {
                result = ReadSByte(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadSingle(IntPtr L)
        {
            int result;
            try
            {
                result = ReadSingle(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadUInt16(IntPtr L)
        {
            int result;
            try
            {
                result = ReadUInt16(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadUInt32(IntPtr L)
        {
            int result;
            try
            {
                result = ReadUInt32(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        /// <summary>
        /// Create has no try block of its own, so this wrapper's catch is the only handler for its
        /// exceptions, such as a failed cast of the mapped object to Octets.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_Create(IntPtr L)
        {
            int result;
            try
            {
                result = Create(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_CreateFromLuaString(IntPtr L)
        {
            int result;
            try
            {
                result = CreateFromLuaString(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadBytes(IntPtr L)
        {
            int result;
            try
            {
                result = ReadBytes(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadAllBytes(IntPtr L)
        {
            int result;
            try
            {
                result = ReadAllBytes(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        /// <summary>
        /// Runs ReadInt64, which forwards to ReadUInt64, so both Lua names return the same
        /// byte-string encoding.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadInt64(IntPtr L)
        {
            int result;
            try
            {
                result = ReadInt64(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadUInt64(IntPtr L)
        {
            int result;
            try
            {
                result = ReadUInt64(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_ReadUnicodeString(IntPtr L)
        {
            int result;
            try
            {
                result = ReadUnicodeString(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        /// <summary>
        /// Wraps the position accessor. get_position also catches and reports its own exceptions,
        /// so this catch only sees what escapes that handling.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_get_position(IntPtr L)
        {
            int result;
            try
            {
                result = get_position(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int extra_get_length(IntPtr L)
        {
            int result;
            try
            {
                result = get_length(L);
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e, null);
            }
            return result;
        }

        /// <summary>
        /// Each phase runs one registration step, and an enum value not listed here does nothing.
        /// The LUA_ADD_TYPE_NAME phase registers BinaryReader with the same mapper instance that
        /// SetMtLink later asks whether the short name is valid.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof (BinaryReader));
                    break;
            }
        }

        /// <summary>
        /// Builds the class table. Each lua_pushcfunction puts a function above the new table, and
        /// wlua_setcfuncfield with index -2 stores it in that table under the Lua-visible name. The
        /// names match the BinaryReader methods, plus Create and CreateFromLuaString as
        /// constructors and get_position and get_length as accessors.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("BinaryReader_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, extra_ReadBoolean);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadBoolean");
            LuaDLL.lua_pushcfunction(L, extra_ReadByte);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadByte");
            LuaDLL.lua_pushcfunction(L, extra_ReadDouble);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadDouble");
            LuaDLL.lua_pushcfunction(L, extra_ReadInt16);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadInt16");
            LuaDLL.lua_pushcfunction(L, extra_ReadInt32);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadInt32");
            LuaDLL.lua_pushcfunction(L, extra_ReadSByte);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadSByte");
            LuaDLL.lua_pushcfunction(L, extra_ReadSingle);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadSingle");
            LuaDLL.lua_pushcfunction(L, extra_ReadUInt16);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadUInt16");
            LuaDLL.lua_pushcfunction(L, extra_ReadUInt32);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadUInt32");
            LuaDLL.lua_pushcfunction(L, extra_Create);
            LuaDLL.wlua_setcfuncfield(L, -2, "Create");
            LuaDLL.lua_pushcfunction(L, extra_CreateFromLuaString);
            LuaDLL.wlua_setcfuncfield(L, -2, "CreateFromLuaString");
            LuaDLL.lua_pushcfunction(L, extra_ReadBytes);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadBytes");
            LuaDLL.lua_pushcfunction(L, extra_ReadAllBytes);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadAllBytes");
            LuaDLL.lua_pushcfunction(L, extra_ReadInt64);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadInt64");
            LuaDLL.lua_pushcfunction(L, extra_ReadUInt64);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadUInt64");
            LuaDLL.lua_pushcfunction(L, extra_ReadUnicodeString);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReadUnicodeString");
            LuaDLL.lua_pushcfunction(L, extra_get_position);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_position");
            LuaDLL.lua_pushcfunction(L, extra_get_length);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
            // Stores the filled table as BinaryReader's class table. SetMtLink reads it back
            // through GetClassTable, so the LUA_REGISTER phase has to run before LUA_SET_MTLINK.
            LuaStatic.RegisterClassTable(L, typeof (BinaryReader));
            // Pops the one slot left at the top of the stack, so Register leaves the stack as it
            // found it.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("BinaryReader_");
            // Pushes the class table. The stack comments below count from this slot, which is
            // referred to as class.
            LuaStatic.GetClassTable(L, typeof (BinaryReader));
            // When this returns true, the value it left on top is attached as the class table's
            // metatable, and lua_setmetatable pops it, leaving only class.
            if (LuaStatic.GetClassMetatable(L, typeof (BinaryReader)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack is now [class, mt]. The new table mt gets a name field and a __gc handler, so
            // collected userdata go through LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "BinaryReader");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes a third table t3, then the createcstable function. Each pushvalue(-4) reaches
            // past the values pushed so far: the first copies class, the second mt, the third t3,
            // so the call is createcstable(class, mt, t3).
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Protected call with 3 arguments and 0 results. On success it pops the function and
            // its arguments, leaving [class, mt, t3].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes t3 the metatable of mt and pops t3, leaving [class, mt].
            LuaDLL.lua_setmetatable(L, -2);
            // Stack becomes [class, mt, package, loaded]. Index -3 now names mt, so the
            // pushvalue(-3) calls below each copy mt.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Stores mt, not the class table, as package.loaded["System.IO.BinaryReader"], and
            // pops the copy.
            LuaDLL.lua_setfield(L, -2, "System.IO.BinaryReader");
            // The global BinaryReader is set only when the mapper accepts the short name.
            // Otherwise Lua code reaches the table through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("BinaryReader"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "BinaryReader");
            }
            // Pushes one more copy of mt for RegisterUserdataMetatable. The pop of 5 then clears
            // class, mt, package, loaded and this copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof (BinaryReader));
            LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Slot 1 has to be userdata whose address is a key in LuaStatic.objs. When the key is
        /// missing, a traceback is raised as a Lua error. A mapped object that is not Octets makes
        /// the cast throw, and extra_Create reports it.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int Create(IntPtr L)
        {
            IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
            Octets instanceToPush = null;
            object obj = null;
            if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
            {
                instanceToPush = (Octets) obj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }
            // The stream covers indices 0 to size-1 of the array that buffer() returns, not the
            // whole array. For example, with a 64-byte array and size 10, the reader sees 10 bytes
            // and BaseStream.Length is 10. This constructor makes a fixed-size stream.
            MemoryStream memoryStream = new MemoryStream(instanceToPush.buffer(), 0, instanceToPush.size());
            BinaryReader gameObjectCache = new BinaryReader(memoryStream);
            // Pushes the new reader to Lua. The 1 returned tells Lua to take that one value as the
            // result.
            LuaStatic.AddGameObject2Lua(L, gameObjectCache);
            return 1;
        }

        /// <summary>
        /// Takes the bytes of the Lua string in slot 1, so binary data with any byte values can be
        /// read. The stream spans the whole array and starts at position 0.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int CreateFromLuaString(IntPtr L)
        {
            int result;
            try
            {
                Byte[] buffers = LuaDLL.lua_tolstring(L, 1);
                MemoryStream memoryStream = new MemoryStream(buffers);
                BinaryReader binnaryReader = new BinaryReader(memoryStream);
                LuaStatic.AddGameObject2Lua(L, binnaryReader);
                result = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as slot 1 not holding a string, is turned into a Lua error
                // carrying the full exception text.
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Looks up slot 1 with GetObj and an "as" cast, so both an unmapped value and an object of
        /// another type end in the "nullobj call" error. BinaryReader.ReadBoolean consumes one
        /// byte, and any nonzero byte gives true.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadBoolean(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    bool ret = gameObjectCache.ReadBoolean();
                    LuaDLL.lua_pushboolean(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes one byte and pushes it as a Lua integer in the range 0 to 255.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadByte(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    Byte ret = gameObjectCache.ReadByte();
                    LuaDLL.lua_pushinteger(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes eight bytes in BinaryReader's little-endian IEEE 754 layout and pushes them as
        /// a Lua number with no conversion loss.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadDouble(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    double ret = gameObjectCache.ReadDouble();
                    LuaDLL.lua_pushnumber(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes two little-endian bytes as a signed value. For example, the bytes FF FF give -1
        /// and 34 12 give 4660 (0x1234).
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadInt16(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    short ret = gameObjectCache.ReadInt16();
                    LuaDLL.lua_pushinteger(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes four little-endian bytes as a signed 32-bit integer. For example, 01 00 00 00
        /// gives 1 and FF FF FF FF gives -1.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadInt32(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    int ret = gameObjectCache.ReadInt32();
                    LuaDLL.lua_pushinteger(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes one byte as signed, so 0x80 is pushed as -128 and 0x7F as 127.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadSByte(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    SByte ret = gameObjectCache.ReadSByte();
                    LuaDLL.lua_pushinteger(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes four bytes as a float, which is widened to double when pushed. The widening
        /// shows the float's exact value, so 0.1f reaches Lua as about 0.100000001490116.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadSingle(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    float ret = gameObjectCache.ReadSingle();
                    LuaDLL.lua_pushnumber(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes two little-endian bytes as unsigned (0 to 65535). The value is pushed with
        /// lua_pushnumber rather than lua_pushinteger, so Lua receives it as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadUInt16(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    ushort ret = gameObjectCache.ReadUInt16();
                    LuaDLL.lua_pushnumber(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Consumes four little-endian bytes as unsigned. The full range 0 to 4294967295 fits
        /// exactly in the double that lua_pushnumber takes.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadUInt32(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader gameObjectCache = LuaInterface.Funcs.GetObj(L, 1) as BinaryReader;
                if (gameObjectCache == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    uint ret = gameObjectCache.ReadUInt32();
                    LuaDLL.lua_pushnumber(L, ret);
                    result = 1;
                }
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            catch (Exception ex2)
            {
                string log2 = ex2.ToString();
                LuaStatic.traceback(L, log2);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Unlike the typed readers, this resolves slot 1 by looking up its userdata address in
        /// LuaStatic.objs and then uses a hard cast. A missing key raises a plain traceback error,
        /// and a mapped non-reader throws InvalidCastException, which the catch below reports.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadBytes(IntPtr L)
        {
            int result;
            try
            {
                IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
                BinaryReader instanceToPushConcreteType = null;
                object obj = null;
                if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
                {
                    instanceToPushConcreteType = (BinaryReader) obj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    result = 1;
                    return result;
                }
                // A nil or absent second argument leaves count at 0, which reads nothing and
                // returns an empty string.
                int count = 0;
                if (!LuaDLL.lua_isnil(L, 2))
                {
                    count = LuaDLL.lua_tointeger(L, 2);
                }
                // BinaryReader.ReadBytes returns fewer bytes when the stream ends first. For
                // example, with 3 bytes left and count 10, a 3-byte string comes back without an
                // error. A negative count throws and becomes a Lua error.
                byte[] ret = instanceToPushConcreteType.ReadBytes(count);
                // Pushed with an explicit length so that zero bytes inside the data survive in the
                // Lua string.
                LuaDLL.lua_pushlstring(L, ret, ret.Length);
                result = 1;
            }
            catch (Exception ex)
            {
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Resolves the reader the same way as ReadBytes. The count is in bytes, not characters:
        /// UTF-16 uses two bytes per character, so reading 4 bytes gives 2 characters.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadUnicodeString(IntPtr L)
        {
            int result;
            try
            {
                IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
                BinaryReader instanceToPushConcreteType = null;
                object obj = null;
                if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
                {
                    instanceToPushConcreteType = (BinaryReader) obj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    result = 1;
                    return result;
                }
                int count = 0;
                if (!LuaDLL.lua_isnil(L, 2))
                {
                    count = LuaDLL.lua_tointeger(L, 2);
                }
                byte[] buff = instanceToPushConcreteType.ReadBytes(count);
                // Decodes the bytes as UTF-16 little-endian. For example, 41 00 42 00 becomes
                // "AB".
                string ret = Encoding.Unicode.GetString(buff);
                LuaDLL.lua_pushstring(L, ret);
                result = 1;
            }
            catch (Exception ex)
            {
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Reads from the current position to the end of the stream. The hard cast makes a value of
        /// another type throw into the catch. A null object returns 0 results, so the Lua caller
        /// gets nil rather than an error.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadAllBytes(IntPtr L)
        {
            int result;
            try
            {
                BinaryReader instanceToPush = (BinaryReader) LuaInterface.Funcs.GetObj(L, 1);
                if (instanceToPush == null)
                {
                    result = 0;
                }
                else
                {
                    // The remaining byte count is Length minus Position. For example, with length
                    // 100 and position 30, 70 bytes are read and the position ends at 100. The
                    // difference is narrowed to int before ReadBytes is called.
                    int len = (int) (instanceToPush.BaseStream.Length - instanceToPush.BaseStream.Position);
                    byte[] ret = instanceToPush.ReadBytes(len);
                    LuaDLL.lua_pushlstring(L, ret, ret.Length);
                    result = 1;
                }
            }
            catch (Exception ex)
            {
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadUInt64(IntPtr L)
        {
            int result;
            try
            {
                IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
                BinaryReader instanceToPushConcreteType = null;
                object obj = null;
                if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
                {
                    instanceToPushConcreteType = (BinaryReader) obj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    result = 1;
                    return result;
                }
                // Consumes eight little-endian bytes as an unsigned 64-bit value, converts it with
                // LuaUInt64.UInt64ToBytes and pushes the resulting byte string, not a Lua number.
                byte[] ret = LuaUInt64.UInt64ToBytes(instanceToPushConcreteType.ReadUInt64());
                LuaDLL.lua_pushlstring(L, ret, ret.Length);
                result = 1;
            }
            catch (Exception ex)
            {
                string log = ex.ToString();
                LuaStatic.traceback(L, log);
                LuaDLL.lua_error(L);
                result = 1;
            }
            return result;
        }

        /// <summary>
        /// Forwards to ReadUInt64, so the same eight bytes are read as unsigned. For example, a
        /// stored signed -1 (all bytes FF) reaches UInt64ToBytes as 18446744073709551615.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int ReadInt64(IntPtr L)
        {
            return ReadUInt64(L);
        }

        /// <summary>
        /// The success path returns inside the try. The catch only records the exception text, and
        /// the traceback and Lua error are raised after the try block.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int get_position(IntPtr L)
        {
            string log;
            try
            {
                IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
                BinaryReader instanceToPushConcreteType = null;
                object obj = null;
                if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
                {
                    instanceToPushConcreteType = (BinaryReader) obj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    int result = 1;
                    return result;
                }
                // The position is a long pushed as a double, which holds every position up to 2^53
                // exactly.
                long ret = instanceToPushConcreteType.BaseStream.Position;
                LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (Exception ex)
            {
                log = ex.ToString();
            }
            LuaStatic.traceback(L, log);
            LuaDLL.lua_error(L);
            return 1;
        }

        /// <summary>
        /// Reports the total stream length, not the bytes left to read. For a reader from Create
        /// this is the Octets size, and for one from CreateFromLuaString it is the string's byte
        /// count. Errors are handled the same way as in get_position.
        /// </summary>
        [MonoPInvokeCallback(typeof (lua_CFunction))]
        public static int get_length(IntPtr L)
        {
            string log;
            try
            {
                IntPtr instanceToPushPtr = LuaDLL.lua_touserdata(L, 1);
                BinaryReader instanceToPushConcreteType = null;
                object obj = null;
                if (LuaStatic.objs.TryGetValue(instanceToPushPtr.ToInt64(), out obj))
                {
                    instanceToPushConcreteType = (BinaryReader) obj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    int result = 1;
                    return result;
                }
                long ret = instanceToPushConcreteType.BaseStream.Length;
                LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (Exception ex)
            {
                log = ex.ToString();
            }
            LuaStatic.traceback(L, log);
            LuaDLL.lua_error(L);
            return 1;
        }
    }
}
