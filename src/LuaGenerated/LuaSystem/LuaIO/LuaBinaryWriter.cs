/*
 * Exposes System.IO.BinaryWriter to Lua scripts as a table of C callbacks. Initialize runs in
 * separate phases: Register fills and registers the method table, SetMtLink builds the metatables
 * and publishes the type to Lua, and the type-name phase records the type in the string mapper.
 * Every callback finds the writer in stack slot 1, either through Funcs.GetObj or by looking up
 * the userdata address in the shared objs dictionary. It then converts argument 2, writes it, and
 * returns how many Lua results it pushed. Create pairs a writer with a new MemoryStream so that
 * ToOctets can later copy the written bytes into an Octets object.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using LuaInterface;

namespace LuaGenerated.LuaSystem.LuaIO
{
	public class LuaBinaryWriter
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, not a copy. The lookups below key
		/// it by a userdata address converted to Int64.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		public LuaBinaryWriter()
		{
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteBoolean(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				// Slot 1 may be nil or an object of another type. In that case the call becomes a
				// Lua error with a traceback instead of a NullReferenceException.
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				bool arg0 = false;
				arg0 = LuaDLL.lua_toboolean(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				// Converts any managed exception into a Lua error through wlua_error, so it does
				// not unwind into the native Lua caller. For example, writing to a closed writer
				// throws ObjectDisposedException.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteByte(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				byte arg0 = 0;
				// The cast is unchecked, so only the low 8 bits survive: 300 becomes 44. A
				// non-numeric argument reads as 0.
				arg0 = (System.Byte)LuaDLL.lua_tointeger(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteDouble(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				double arg0 = 0;
				arg0 = (System.Double)LuaDLL.lua_tonumber(L, 2);
				// BinaryWriter always writes the 8 IEEE bytes in little-endian order, whatever the
				// platform.
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteSingle(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				float arg0 = 0;
				// Lua numbers are doubles, so narrowing to float rounds to the nearest single
				// value. For example, 0.1 is written as 0.100000001.
				arg0 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteInt32(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				int arg0 = 0;
				// An unchecked cast keeps only the low 32 bits of an integer outside the Int32
				// range.
				arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteSByte(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				sbyte arg0 = 0;
				// The unchecked cast wraps: 200 is written as -56 (200 - 256).
				arg0 = (System.SByte)LuaDLL.lua_tointeger(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteInt16(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				short arg0 = 0;
				// The unchecked cast wraps: 40000 is written as -25536 (40000 - 65536).
				arg0 = (System.Int16)LuaDLL.lua_tointeger(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteUInt32(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				uint arg0 = 0;
				// The value is read as a double, so numbers above Int32.MaxValue, such as
				// 3000000000, reach the cast intact. Any fractional part is truncated toward zero.
				arg0 = (System.UInt32)LuaDLL.lua_tonumber(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteUInt16(System.IntPtr L)
		{
			try
			{
				System.IO.BinaryWriter self = LuaInterface.Funcs.GetObj(L, 1) as System.IO.BinaryWriter;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
				}
				ushort arg0 = 0;
				// The double-to-ushort cast drops the fraction, so 65535.9 is written as 65535.
				arg0 = (System.UInt16)LuaDLL.lua_tonumber(L, 2);
				self.Write(arg0);
                return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_Create(System.IntPtr L)
		{
			try
			{
                return Create(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_ToOctets(System.IntPtr L)
		{
			try
			{
                return ToOctets(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_WriteBytes(System.IntPtr L)
		{
			try
			{
                return WriteBytes(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_WriteInt64(System.IntPtr L)
		{
			try
			{
                return WriteInt64(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_WriteUInt64(System.IntPtr L)
		{
			try
			{
                return WriteUInt64(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_WriteOctets(System.IntPtr L)
		{
			try
			{
                return WriteOctets(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Each call handles exactly one phase, and values it does not match are ignored. SetMtLink
		/// reads the class table back through GetClassTable for the same type that Register passed
		/// to RegisterClassTable, so the REGISTER phase has to run first.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.BinaryWriter));
                    break;
            }
            
        }

		public static void Register(System.IntPtr L)
		{
			// Each pushcfunction is followed by setcfuncfield at -2, the new table just under the
			// function. That call stores the function under its Lua-visible name. The table stays
			// on top for RegisterClassTable and is then popped, leaving the stack as it was.
			LuaDLL.setCurrentMtName("BinaryWriter_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteBoolean);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteBoolean");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteByte);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteByte");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteDouble);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteDouble");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteSingle);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteSingle");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteInt32);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteInt32");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteSByte);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteSByte");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteInt16);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteInt16");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteUInt32);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteUInt32");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.WriteUInt16);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteUInt16");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_Create);
			LuaDLL.wlua_setcfuncfield(L, -2, "Create");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_ToOctets);
			LuaDLL.wlua_setcfuncfield(L, -2, "ToOctets");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_WriteBytes);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteBytes");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_WriteInt64);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteInt64");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_WriteUInt64);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteUInt64");
			LuaDLL.lua_pushcfunction(L, LuaBinaryWriter.extra_WriteOctets);
			LuaDLL.wlua_setcfuncfield(L, -2, "WriteOctets");
			LuaStatic.RegisterClassTable(L,typeof(System.IO.BinaryWriter));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			// The stack grows as follows: class table, optionally given its metatable, then a new
			// userdata metatable with name and __gc, then a third table that becomes that
			// metatable's own metatable.
			LuaDLL.setCurrentMtName("BinaryWriter_");
			LuaStatic.GetClassTable(L, typeof(System.IO.BinaryWriter));
            if (LuaStatic.GetClassMetatable(L, typeof(System.IO.BinaryWriter)))
            {
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "BinaryWriter");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			// Each pushvalue(-4) copies whatever sits four slots from the top at that moment. The
			// three calls therefore pass the class table, the userdata metatable and the third
			// table, in that order. pcall takes createcstable and its three arguments and asks for
			// no results.
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			// The userdata metatable is stored in package.loaded under the full type name, so
			// require can return it. It also becomes a global only when the mapper accepts the
			// short name.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3); // userdata metatable
			LuaDLL.lua_setfield(L, -2, "System.IO.BinaryWriter");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("BinaryWriter"))
			{
				LuaDLL.lua_pushvalue(L, -3); // userdata metatable
				LuaDLL.lua_setglobal(L, "BinaryWriter");
			}
			LuaDLL.lua_pushvalue(L, -3); // userdata metatable
            LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.BinaryWriter));
			// Clears the five slots left on the stack at this point: class table, userdata
			// metatable, package, package.loaded and the copy pushed for
			// RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	    public static int Create(System.IntPtr L)
	    {
	        MemoryStream arg0 = new MemoryStream();
	        BinaryWriter a1 = new BinaryWriter(arg0);
	        LuaStatic.AddGameObject2Lua(L, a1);
	        return 1;
	    }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CreateFromLuaString(System.IntPtr L)
        {
            byte[] buffer = LuaDLL.lua_tolstring(L, 1);
            Debug.Log(BitConverter.ToString(buffer));
            MemoryStream ms_wp = new MemoryStream(buffer);
            BinaryWriter rsp = new BinaryWriter(ms_wp);
            LuaStatic.AddGameObject2Lua(L, rsp);
            return 1;
        }

	    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	    public static int ToOctets(System.IntPtr L)
	    {
			// The writer is found by using the raw userdata address as the objs key, rather than
			// through GetObj. An unknown address raises a Lua error.
			IntPtr ptrToBinaryWriter = LuaDLL.lua_touserdata(L, 1);


	        BinaryWriter rsp = null;
            object obj = null;
            if (LuaStatic.objs.TryGetValue(ptrToBinaryWriter.ToInt64(), out obj))
            {
                rsp = (BinaryWriter)obj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }

            
            // If the base stream is not a MemoryStream, this throws InvalidCastException, which
            // extra_ToOctets turns into a Lua error.
            MemoryStream stm = (MemoryStream)rsp.BaseStream;
            
            // GetBuffer returns the whole internal array, which is usually larger than the data
            // written. Passing stm.Length bounds the Octets to the bytes actually written. For
            // example, after 5 bytes the array may hold 256 entries, but only 5 are used.
            LANRAREL.Common.Octets ret2 = new LANRAREL.Common.Octets(stm.GetBuffer(), 0, (int)stm.Length);
            LuaStatic.AddGameObject2Lua(L, ret2);
	        return 1;
	    }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteBytes(System.IntPtr L)
        {
            IntPtr ptrToBinaryWriter = LuaDLL.lua_touserdata(L, 1);
            BinaryWriter rsp = null;
            object obj = null;
            if (LuaStatic.objs.TryGetValue(ptrToBinaryWriter.ToInt64(), out obj))
            {
                rsp = (BinaryWriter)obj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }

            int length;
            // Reading a pointer plus length keeps any embedded zero bytes. Marshal.Copy moves the
            // bytes into a managed array before Lua can collect the string.
            IntPtr val = LuaDLL.lua_tolstring(L, 2, out length);

            byte[]  arg0 = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy(val, arg0, 0, length);

            // Write(byte[]) emits the raw bytes with no length prefix, so the reader must know the
            // count in advance.
            rsp.Write(arg0);
            return 0;
        }


        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteUInt64(System.IntPtr L)
        {
            IntPtr ptrToBinaryWriter = LuaDLL.lua_touserdata(L, 1);

            BinaryWriter rsp = null;
            object obj = null;
            if (LuaStatic.objs.TryGetValue(ptrToBinaryWriter.ToInt64(), out obj))
            {
                rsp = (BinaryWriter)obj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }

            int length;
            // The 64-bit value arrives as a Lua string of bytes, not as a number.
            // LuaUInt64.BytesToUInt64 turns it into the ulong, and the writer emits it as 8 bytes.
            IntPtr val = LuaDLL.lua_tolstring(L, 2, out length);

            byte[]  arg0 = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy(val, arg0, 0, length);

            rsp.Write(LuaUInt64.BytesToUInt64(arg0));
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteInt64(System.IntPtr L)
        {
            // Int64 values take the same path: they arrive as the same byte string and are written
            // as whatever ulong BytesToUInt64 produces.
            return WriteUInt64 (L);
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WriteOctets(System.IntPtr L)
        {
            // Needs two userdata entries in objs: the writer at index 1 and the Octets at index 2.
            // If either is missing, the call raises a Lua error before anything is written.
            IntPtr ptrToBinaryWriter = LuaDLL.lua_touserdata(L, 1);

            BinaryWriter rsp = null;
            object obj = null;
            if (LuaStatic.objs.TryGetValue(ptrToBinaryWriter.ToInt64(), out obj))
            {
                rsp = (BinaryWriter)obj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            IntPtr ptrToOctets = LuaDLL.lua_touserdata(L, 2);
            LANRAREL.Common.Octets octets = null;
            object obj2 = null;
            if (LuaStatic.objs.TryGetValue(ptrToOctets.ToInt64(), out obj2))
            {
                octets = (LANRAREL.Common.Octets)obj2;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }

            // Writes the first size() bytes of the Octets buffer, with no length prefix.
            rsp.Write(octets.buffer(), 0, octets.size());
            return 0;
        }
    }
}
