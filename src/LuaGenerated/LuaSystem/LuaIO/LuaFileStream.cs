/*
 * Exposes System.IO.FileStream to Lua through static callbacks. Each callback takes a lua_State
 * pointer, reads its arguments from the Lua stack by index, and calls the matching FileStream
 * property, method or constructor. It then pushes any results back and returns how many values it
 * left for Lua. Instance wrappers expect the stream at stack index 1, so Lua calls them with
 * method syntax, and they turn .NET exceptions into Lua errors through wlua_error. Initialize runs
 * in phases: Register collects the callbacks into a class table, SetMtLink builds the metatables
 * and publishes the type, and LUA_ADD_TYPE_NAME records the type with LuaStringToTypeMapper.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface.LuaSocket;
namespace LuaGenerated.LuaSystem.LuaIO {
/// <summary>
/// Holds only static callbacks and the instance constructor, and no field carries per-instance
/// state, so every wrapper depends only on the Lua stack passed in.
/// </summary>
public class LuaFileStream
{
    public LuaFileStream()
    {
    }

    /// <summary>
    /// Every instance wrapper below follows this pattern. Argument 1 is resolved with Funcs.GetObj
    /// and cast with as, so nil, a missing argument or an object of another type all yield null.
    /// That raises a Lua error tagged "nullobj call" instead of a NullReferenceException. On
    /// success the value is pushed and 1 is returned, telling Lua one result is on the stack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_CanRead(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                // traceback prepares the message before lua_error raises it; the return 1 below is
                // reached only if lua_error returns.
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            LuaInterface.LuaDLL.lua_pushboolean(L, objBeCalled.CanRead);
            return 1;
        }
		catch(System.Exception e){
			// Any exception thrown by the property, for example one from a closed stream, is
			// handed to wlua_error, whose return value becomes the callback's result count.
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_CanWrite(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            LuaInterface.LuaDLL.lua_pushboolean(L, objBeCalled.CanWrite);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_CanSeek(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            LuaInterface.LuaDLL.lua_pushboolean(L, objBeCalled.CanSeek);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_IsAsync(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            LuaInterface.LuaDLL.lua_pushboolean(L, objBeCalled.IsAsync);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Name(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            LuaInterface.LuaDLL.lua_pushstring(L, objBeCalled.Name);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Length(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // Length is a long, but lua_pushnumber stores a Lua number; sizes up to 2^53 bytes
            // stay exact and larger ones are rounded.
            LuaInterface.LuaDLL.lua_pushnumber(L, objBeCalled.Length);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Position(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // Position goes through the same long-to-number conversion as get_Length.
            LuaInterface.LuaDLL.lua_pushnumber(L, objBeCalled.Position);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_Position(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // Argument 2 is truncated toward zero by the long cast, so 10.7 moves to byte 10. A
            // nil or non-numeric argument gives 0 under lua_tonumber's rules, which rewinds to the
            // start. A negative value makes FileStream throw, and the catch below reports it. The
            // wrapper returns 0 because a setter leaves nothing for Lua.
            objBeCalled.Position = (long)LuaInterface.LuaDLL.lua_tonumber(L,2);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Handle(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // Handle is an IntPtr and is passed to AddGameObject2Lua like any other object, not
            // pushed as a Lua number.
            LuaInterface.LuaStatic.AddGameObject2Lua(L, objBeCalled.Handle);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_SafeFileHandle(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // When SafeFileHandle is null, a literal null is passed to AddGameObject2Lua;
            // otherwise the handle object is pushed.
            if(objBeCalled.SafeFileHandle == null)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, objBeCalled.SafeFileHandle);
            }
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int BeginRead(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            byte[] array;
            ByteArray array_b;
            // Argument 2 selects the buffer. A userdata is cast to ByteArray and its bytes array
            // is used. A Lua string, or a number, which lua_isstring also accepts, is converted by
            // lua_tolstring. Anything else leaves null, which FileStream rejects with an exception
            // caught below. A userdata of some other type fails the cast and is reported the same
            // way.
            if(LuaInterface.LuaDLL.lua_isuserdata(L, 2)) 
            {
                array_b = (ByteArray)LuaInterface.Funcs.GetObj(L, 2);
                array = array_b.bytes;
            }
            else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) 
            {
                array = LuaInterface.LuaDLL.lua_tolstring(L, 2);
            }
            else
            {
                array = null;
            }
            int offset;
            // Offset and count come from arguments 3 and 4 and must fit inside the buffer. For
            // example, a 16-byte array allows offset 4 with a count of at most 12; anything beyond
            // that makes FileStream throw.
            offset = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            int count;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 4);
            System.AsyncCallback callback;
            // Arguments 5 and 6 are optional. Nil or absent gives a null callback and a null
            // state, so completion must then be collected by passing the returned IAsyncResult to
            // EndRead.
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,5))
            {
                callback = (System.AsyncCallback)LuaInterface.Funcs.GetObj(L, 5);
            }
            else
            {
                callback = null;
            }
            object state;
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,6))
            {
                state = LuaInterface.Funcs.GetObj(L, 6);
            }
            else
            {
                state = null;
            }
            System.IAsyncResult o = objBeCalled.BeginRead(array,offset,count,callback,state);
            // The IAsyncResult is pushed for Lua to keep; EndRead expects it back as its second
            // argument.
            if(o == null)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            }
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int BeginWrite(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            byte[] array;
            ByteArray array_b;
            // Buffer, offset and count follow the same rules as in BeginRead; here the selected
            // bytes are the data to be written.
            if(LuaInterface.LuaDLL.lua_isuserdata(L, 2)) 
            {
                array_b = (ByteArray)LuaInterface.Funcs.GetObj(L, 2);
                array = array_b.bytes;
            }
            else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) 
            {
                array = LuaInterface.LuaDLL.lua_tolstring(L, 2);
            }
            else
            {
                array = null;
            }
            int offset;
            offset = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            int count;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 4);
            System.AsyncCallback callback;
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,5))
            {
                callback = (System.AsyncCallback)LuaInterface.Funcs.GetObj(L, 5);
            }
            else
            {
                callback = null;
            }
            object state;
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,6))
            {
                state = LuaInterface.Funcs.GetObj(L, 6);
            }
            else
            {
                state = null;
            }
            // The returned IAsyncResult is what EndWrite takes to finish this write.
            System.IAsyncResult o = objBeCalled.BeginWrite(array,offset,count,callback,state);
            if(o == null)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            }
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int EndRead(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            System.IAsyncResult asyncResult;
            // A nil argument 2 passes null on to FileStream.EndRead, which rejects it, and the
            // exception reaches wlua_error; the cast also throws if argument 2 is some other
            // object.
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
            {
                asyncResult = (System.IAsyncResult)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                asyncResult = null;
            }
            // result is the number of bytes the matching BeginRead placed in its buffer, and 0
            // means end of file.
            int result = objBeCalled.EndRead(asyncResult);
            LuaInterface.LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int EndWrite(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            System.IAsyncResult asyncResult;
            if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
            {
                asyncResult = (System.IAsyncResult)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                asyncResult = null;
            }
            // Waits for the matching BeginWrite to finish and rethrows any I/O failure from it;
            // nothing is pushed, so 0 is returned.
            objBeCalled.EndWrite(asyncResult);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Flush(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            objBeCalled.Flush();
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Close(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // After Close, later wrappers still resolve the object at index 1. However, members
            // such as Length, Position, Read and Write then throw ObjectDisposedException, which
            // reaches Lua as an error.
            objBeCalled.Close();
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Lock(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            long position;
            // Both values are Lua numbers truncated to long, and the locked range starts at
            // position and spans length bytes. For example, 100 and 50 lock bytes 100 to 149.
            position = (long)LuaInterface.LuaDLL.lua_tonumber(L, 2);
            long length;
            length = (long)LuaInterface.LuaDLL.lua_tonumber(L, 3);
            objBeCalled.Lock(position,length);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Read(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // The buffer is chosen the same way as in Write, with offset at index 3 and count at 4.
            byte[] array = null;
            if(LuaInterface.LuaDLL.lua_isuserdata(L, 2)) 
            {
                array = ((ByteArray)LuaInterface.Funcs.GetObj(L, 2)).bytes;
            }
            else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) 
            {
                array = LuaInterface.LuaDLL.lua_tolstring(L, 2);
            }
            int offset;
            offset = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            int count;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 4);
            // The result is the count of bytes actually placed into array from offset onward. It
            // can be less than count, and 0 signals end of file.
            int result = objBeCalled.Read(array,offset,count);
            LuaInterface.LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int ReadByte(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            // ReadByte gives 0 to 255 for a byte and -1 at end of file, pushed as a Lua integer.
            int result = objBeCalled.ReadByte();
            LuaInterface.LuaDLL.lua_pushinteger(L, result);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Seek(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            long offset;
            offset = (long)LuaInterface.LuaDLL.lua_tonumber(L, 2);
            System.IO.SeekOrigin origin;
            // Argument 3 is cast to SeekOrigin, so Lua passes 0 for Begin, 1 for Current and 2 for
            // End. For example, Seek(-10, 2) lands 10 bytes before the end, and the new absolute
            // position is pushed as the result.
            origin = (System.IO.SeekOrigin)LuaInterface.LuaDLL.lua_tointeger(L, 3);
            long result = objBeCalled.Seek(offset,origin);
            LuaInterface.LuaDLL.lua_pushnumber(L, result);
            return 1;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SetLength(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            long value;
            // The value is truncated like in set_Position. A length shorter than the file cuts it
            // and a longer one extends it. If Position lies past the new end, FileStream moves it
            // to the end.
            value = (long)LuaInterface.LuaDLL.lua_tonumber(L, 2);
            objBeCalled.SetLength(value);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Unlock(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            long position;
            // Reads position and length exactly as Lock does before releasing that range.
            position = (long)LuaInterface.LuaDLL.lua_tonumber(L, 2);
            long length;
            length = (long)LuaInterface.LuaDLL.lua_tonumber(L, 3);
            objBeCalled.Unlock(position,length);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Write(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            byte[] array;
            ByteArray array_b;
            if(LuaInterface.LuaDLL.lua_isuserdata(L, 2)) 
            {
                array_b = (ByteArray)LuaInterface.Funcs.GetObj(L, 2);
                array = array_b.bytes;
            }
            else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) 
            {
                array = LuaInterface.LuaDLL.lua_tolstring(L, 2);
            }
            else
            {
                array = null;
            }
            int offset;
            offset = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            int count;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 4);
            // Writes count bytes from array starting at offset. For example, a 10-byte Lua string
            // with offset 2 and count 5 writes its bytes 2 through 6. Nothing is returned to Lua.
            objBeCalled.Write(array,offset,count);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int WriteByte(System.IntPtr L)
    {
        try {
            System.IO.FileStream objBeCalled = LuaInterface.Funcs.GetObj(L, 1) as System.IO.FileStream;
            if (objBeCalled == null){
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
	            LuaInterface.LuaDLL.lua_error(L);
	            return 1;
            }
            byte value;
            // lua_tointeger yields an int, and the byte cast in the default unchecked context
            // keeps its low 8 bits. So 65 writes 65, 256 writes 0 and -1 writes 255.
            value = (byte)LuaInterface.LuaDLL.lua_tointeger(L, 2);
            objBeCalled.WriteByte(value);
            return 0;
        }
		catch(System.Exception e){
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int FileStream(System.IntPtr L)
    {
        string path;
        // Constructor wrappers have no object at index 1, so argument 1 is the path. FileMode
        // arrives as its enum number, for example 3 for Open, 2 for Create or 6 for Append. These
        // wrappers have no try/catch, so a constructor exception, such as a missing file with
        // Open, is not routed through wlua_error.
        path = LuaInterface.LuaDLL.lua_tostring(L, 1);
        System.IO.FileMode mode;
        mode = (System.IO.FileMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
        // The new stream is handed to Lua through AddGameObject2Lua, and 1 is returned as the
        // result count.
        System.IO.FileStream o = new System.IO.FileStream(path,mode);
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int FileStream2(System.IntPtr L)
    {
        string path;
        path = LuaInterface.LuaDLL.lua_tostring(L, 1);
        System.IO.FileMode mode;
        mode = (System.IO.FileMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
        System.IO.FileAccess access;
        // FileAccess comes as argument 3: 1 for Read, 2 for Write and 3 for ReadWrite. A
        // combination the mode forbids, such as Append with Read, makes the constructor throw.
        access = (System.IO.FileAccess)LuaInterface.LuaDLL.lua_tointeger(L, 3);
        System.IO.FileStream o = new System.IO.FileStream(path,mode,access);
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int FileStream3(System.IntPtr L)
    {
        string path;
        path = LuaInterface.LuaDLL.lua_tostring(L, 1);
        System.IO.FileMode mode;
        mode = (System.IO.FileMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
        System.IO.FileAccess access;
        access = (System.IO.FileAccess)LuaInterface.LuaDLL.lua_tointeger(L, 3);
        System.IO.FileShare share;
        // FileShare is argument 4 and may be a sum of flags. For example, 1 for Read plus 2 for
        // Write gives 3, which lets other handles read and write while this one is open.
        share = (System.IO.FileShare)LuaInterface.LuaDLL.lua_tointeger(L, 4);
        System.IO.FileStream o = new System.IO.FileStream(path,mode,access,share);
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int FileStream4(System.IntPtr L)
    {
        string path;
        path = LuaInterface.LuaDLL.lua_tostring(L, 1);
        System.IO.FileMode mode;
        mode = (System.IO.FileMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
        System.IO.FileAccess access;
        access = (System.IO.FileAccess)LuaInterface.LuaDLL.lua_tointeger(L, 3);
        System.IO.FileShare share;
        share = (System.IO.FileShare)LuaInterface.LuaDLL.lua_tointeger(L, 4);
        int bufferSize;
        // bufferSize is argument 5 and sets the size of the internal buffer FileStream keeps
        // between Read or Write calls and the file.
        bufferSize = LuaInterface.LuaDLL.lua_tointeger(L, 5);
        System.IO.FileStream o = new System.IO.FileStream(path,mode,access,share,bufferSize);
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int FileStream5(System.IntPtr L)
    {
        string path;
        path = LuaInterface.LuaDLL.lua_tostring(L, 1);
        System.IO.FileMode mode;
        mode = (System.IO.FileMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
        System.IO.FileAccess access;
        access = (System.IO.FileAccess)LuaInterface.LuaDLL.lua_tointeger(L, 3);
        System.IO.FileShare share;
        share = (System.IO.FileShare)LuaInterface.LuaDLL.lua_tointeger(L, 4);
        int bufferSize;
        bufferSize = LuaInterface.LuaDLL.lua_tointeger(L, 5);
        bool useAsync;
        // useAsync is argument 6. lua_toboolean treats nil and false as false and every other
        // value, including 0, as true. The flag requests asynchronous I/O for the handle, which
        // affects how BeginRead and BeginWrite run.
        useAsync = LuaInterface.LuaDLL.lua_toboolean(L, 6);
        System.IO.FileStream o = new System.IO.FileStream(path,mode,access,share,bufferSize,useAsync);
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

	public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
	{
		// Each phase value triggers one step, and unlisted values fall to default and do nothing.
		// SetMtLink reads back, through GetClassTable, the class table that Register stored for
		// this type, so it depends on Register having run for the same state.
		switch (initializeType)
		{
		case LuaInitializeType.LUA_REGISTER:
			Register(L);
			break;
		case LuaInitializeType.LUA_SET_MTLINK:
			SetMtLink(L);
			break;
		case LuaInitializeType.LUA_ADD_TYPE_NAME:
			// Records the type so LuaStringToTypeMapper can resolve it by name; SetMtLink later
			// asks the same mapper whether the short name FileStream is valid.
			LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.FileStream));
			break;
		default:
			break;
		}
	}
    #region static class field
    /// <summary>
    /// Refers to the dictionary instance LuaStatic.objs held when this class was initialized, so
    /// both names reach the same long-keyed map of objects.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    #endregion

    public static void Register(System.IntPtr L)
    {
        LuaInterface.LuaDLL.setCurrentMtName("FileStream_");
        // A fresh table is pushed and every callback is stored in it by name. Each
        // lua_pushcfunction puts the function on top, leaving the table at index -2, and
        // wlua_setcfuncfield assigns the function under the given key. Lua code picks a
        // constructor by calling FileStream or FileStream2 through FileStream5 by name, with two
        // to six arguments.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_CanRead);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CanRead");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_CanWrite);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CanWrite");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_CanSeek);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CanSeek");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsAsync);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsAsync");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Name);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Name");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Length);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Length");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Position);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Position");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_Position);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_Position");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Handle);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Handle");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_SafeFileHandle);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_SafeFileHandle");
        LuaInterface.LuaDLL.lua_pushcfunction(L, BeginRead);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BeginRead");
        LuaInterface.LuaDLL.lua_pushcfunction(L, BeginWrite);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BeginWrite");
        LuaInterface.LuaDLL.lua_pushcfunction(L, EndRead);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EndRead");
        LuaInterface.LuaDLL.lua_pushcfunction(L, EndWrite);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EndWrite");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Flush);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Flush");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Close);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Close");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Lock);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Lock");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Read);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Read");
        LuaInterface.LuaDLL.lua_pushcfunction(L, ReadByte);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ReadByte");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Seek);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Seek");
        LuaInterface.LuaDLL.lua_pushcfunction(L, SetLength);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetLength");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Unlock);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Unlock");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Write);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Write");
        LuaInterface.LuaDLL.lua_pushcfunction(L, WriteByte);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "WriteByte");
        LuaInterface.LuaDLL.lua_pushcfunction(L, FileStream);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileStream");
        LuaInterface.LuaDLL.lua_pushcfunction(L, FileStream2);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileStream2");
        LuaInterface.LuaDLL.lua_pushcfunction(L, FileStream3);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileStream3");
        LuaInterface.LuaDLL.lua_pushcfunction(L, FileStream4);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileStream4");
        LuaInterface.LuaDLL.lua_pushcfunction(L, FileStream5);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FileStream5");
        // RegisterClassTable receives the filled table from the top of the stack, and lua_pop(1)
        // then removes the single table this method pushed.
        LuaInterface.LuaStatic.RegisterClassTable(L, typeof(System.IO.FileStream));
        LuaInterface.LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(System.IntPtr L)
    {
        LuaInterface.LuaDLL.setCurrentMtName("FileStream_");
        // GetClassTable pushes the class table filled by Register. When GetClassMetatable also
        // finds a metatable for the type, that metatable is on top, and lua_setmetatable(-2)
        // attaches it to the class table below and pops it.
        LuaInterface.LuaStatic.GetClassTable(L, typeof(System.IO.FileStream));
        if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(System.IO.FileStream)))
	    {
	        LuaInterface.LuaDLL.lua_setmetatable(L, -2);
	    }
        // A new table, called M here, gets name = "FileStream" and __gc = GameObjectGC; Lua runs
        // __gc when a userdata whose metatable is M is collected.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushstring(L, "FileStream");
        LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
        LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        // The stack is now the class table, M and a new table T. createcstable is then fetched,
        // and each lua_pushvalue(-4) copies the next of the three because every push shifts them
        // one slot down. The call therefore receives the class table, M and T in that order.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);  
        // With 3 arguments and 0 results, a successful call pops the function and its arguments,
        // leaving the class table, M and T. lua_setmetatable(-2) then makes T the metatable of M
        // and pops T.
        LuaInterface.LuaDLL.lua_pcall(L, 3,0,0);
        LuaInterface.LuaDLL.lua_setmetatable(L, -2);
        // package.loaded["System.IO.FileStream"] is set to M, so require with that name returns M
        // without searching for a module file.
        LuaInterface.LuaDLL.lua_getglobal(L, "package");
        LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "System.IO.FileStream");
        // The bare global FileStream is bound to M only when the mapper accepts that short name;
        // otherwise M is reached only through package.loaded.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("FileStream")) 
        {
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setglobal(L, "FileStream");
        }
        // After this push the stack holds five values from this method: the class table, M,
        // package, package.loaded and a copy of M on top for RegisterUserdataMetatable. The
        // closing lua_pop(L, 5) accounts for these five.
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.FileStream));
        LuaInterface.LuaDLL.lua_pop(L, 5);
    }
}
}
