/*
 * Exposes System.IO.StreamReader to Lua as C functions. Each function takes the Lua state, reads
 * the reader from stack slot 1, calls one .NET member and pushes the result back. Every instance
 * wrapper follows the same steps: fetch and type-check the object, raise a Lua error on a
 * mismatch, call the member, push the value, and return the number of values pushed. Any .NET
 * exception is turned into a Lua error by wlua_error. Initialize is driven once per phase:
 * Register builds the table of these functions and stores it as the class table, and SetMtLink
 * later reads that table back to wire up metatables, package.loaded and an optional global name.
 */
namespace LuaGenerated.LuaSystem.LuaIO
{

public class LuaStreamReader
{

    /// <summary>
    /// Holds a reference to the same dictionary instance as LuaStatic.objs, not a copy, since a
    /// static field of a class type stores only a reference.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

    public LuaStreamReader()
    {
    }


    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_BaseStream(System.IntPtr L)
    {
        try
        {

            // Slot 1 is the self argument. The as cast yields null both when the value does not
            // wrap a StreamReader and when GetObj returns null, so both cases take the nullobj
            // path. The object cast below forces a plain reference comparison.
            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                // Reached only if lua_error returns to this frame; the 1 does not describe a
                // pushed result.
                return 1;
            }
            if ((object)obj.BaseStream == null)
            {
                // A null BaseStream is still handed to AddGameObject2Lua, so exactly one value is
                // returned in either branch.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                        
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.BaseStream);
                        
            }
            // A Lua C function returns how many results it left on the stack; here that is one,
            // the stream.
            return 1;
        }
        catch (System.Exception e)
        {
            // Exceptions from the property or from marshalling become a Lua error, and whatever
            // wlua_error returns is what Lua receives.
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_CurrentEncoding(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            if ((object)obj.CurrentEncoding == null)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                        
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.CurrentEncoding);
                        
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_EndOfStream(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            // The flag is pushed as a native Lua boolean, not as a wrapped object.
            LuaInterface.LuaDLL.lua_pushboolean(L, obj.EndOfStream);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Close(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            obj.Close();
            // Zero results: Lua gets nothing back from Close.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int DiscardBufferedData(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            // Drops the characters already decoded into the reader's buffer, so the next read
            // starts again from the base stream's current position.
            obj.DiscardBufferedData();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Peek(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            int o;
            // Peek returns the next character code without consuming it, or -1 when none is
            // available. Lua receives that integer unchanged, so callers test for -1 rather than
            // nil.
            o = (obj as System.IO.TextReader).Peek();
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Read(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            int o;
            // Same convention as Peek, but the character is consumed: reading "A" pushes 65, and a
            // later call at end of stream pushes -1.
            o = (obj as System.IO.TextReader).Read();
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Read_2(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            char[] index;
            index = null;
            int index2;
            index2 = 0;
            // Argument 2 is the start index and argument 3 the count; both are read with
            // lua_tointeger without a type check.
            index2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            int count;
            count = 0;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            // The array is sized index2 + count so that TextReader.Read's bounds check (index plus
            // count within the array) holds. For example, index 2 and count 5 give a 7-element
            // array filled from slot 2 onward. A negative size throws here and reaches the catch
            // block.
            index = new char[index2 + count];
            int o;
            o = (obj as System.IO.TextReader).Read(index, index2, count);
            // Only the number of characters read is pushed, which is 0 once the stream is
            // exhausted; the filled array is not handed back to Lua.
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int ReadLine(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            string o;
            // ReadLine strips the line terminator and returns null at end of stream; that value
            // goes straight to lua_pushstring.
            o = (obj as System.IO.TextReader).ReadLine();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int ReadToEnd(System.IntPtr L)
    {
        try
        {

            System.IO.StreamReader obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamReader;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            string o;
            // Reads from the current position to the end as one string, so the whole remainder is
            // held in memory at once.
            o = (obj as System.IO.TextReader).ReadToEnd();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int StreamReader(System.IntPtr L)
    {
        // Argument 1 is the stream to wrap. A nil or absent argument becomes null, and any other
        // value is cast to Stream directly.
        System.IO.Stream streamp0 = null;
        if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
        {
            streamp0 = (System.IO.Stream)LuaInterface.Funcs.GetObj(L, 1);
        }
        else
        {
            streamp0 = null;
        }
            
        System.IO.StreamReader o = new System.IO.StreamReader(streamp0);
        // The new reader is pushed as the single return value.
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            
        return 1;
    }



    /// <summary>
    /// Runs one initialization phase chosen by the caller. SetMtLink reads the class table that
    /// Register stores, so LUA_REGISTER must run for this type before LUA_SET_MTLINK. Enum values
    /// other than the three listed do nothing.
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
                // Records the type with the name mapper; SetMtLink later asks the same mapper,
                // through IsValidTypeShortName, whether to publish the short global name.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.StreamReader));
                break;
        }
            
    }

    public static void Register(System.IntPtr L)
    {
        LuaInterface.LuaDLL.setCurrentMtName("StreamReader_");

        // register all the statics
        LuaInterface.LuaDLL.lua_newtable(L);


        // Each pair pushes a wrapper and stores it under its key in the new table at -2. The keys
        // match the C# member names, with Read_2 standing for the three-argument Read overload.
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_BaseStream);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_BaseStream");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_CurrentEncoding);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CurrentEncoding");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_EndOfStream);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_EndOfStream");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Close);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Close");
        LuaInterface.LuaDLL.lua_pushcfunction(L, DiscardBufferedData);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DiscardBufferedData");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Peek);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Peek");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Read);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Read");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Read_2);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Read_2");
        LuaInterface.LuaDLL.lua_pushcfunction(L, ReadLine);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ReadLine");
        LuaInterface.LuaDLL.lua_pushcfunction(L, ReadToEnd);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ReadToEnd");
        LuaInterface.LuaDLL.lua_pushcfunction(L, StreamReader);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "StreamReader");
        // The function table is still on top when RegisterClassTable runs; the single pop then
        // removes the one table this method pushed.
        LuaInterface.LuaStatic.RegisterClassTable(L, typeof(System.IO.StreamReader));
        LuaInterface.LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(System.IntPtr L)
    {

        LuaInterface.LuaDLL.setCurrentMtName("StreamReader_");

        // "link" metatable and static table

        LuaInterface.LuaStatic.GetClassTable(L, typeof(System.IO.StreamReader));


        // When the type has a class metatable, it is attached to the class table that sits just
        // below it on the stack.
        if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(System.IO.StreamReader)))
        {
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
        }

        // Builds the type table that Lua code works with: a name field plus GameObjectGC as its
        // __gc handler.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushstring(L, "StreamReader");
        LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
        LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        // The stack now holds, from bottom to top, the class table, the type table and this new
        // empty table.
        LuaInterface.LuaDLL.lua_newtable(L); // metatable of cstable

        LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
        // Every push moves the earlier values one slot deeper, so three copies of -4 push the
        // class table, type table and new table in that order, and the call becomes
        // createcstable(classTable, typeTable, newTable).
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        // With zero results requested, the three tables are left in place, so the setmetatable
        // below makes the new table the metatable of the type table.
        LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

        LuaInterface.LuaDLL.lua_setmetatable(L, -2);

        LuaInterface.LuaDLL.lua_getglobal(L, "package");
        LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        // Storing the type table in package.loaded under the full name makes require of
        // "System.IO.StreamReader" return it without running any loader.
        LuaInterface.LuaDLL.lua_setfield(L, -2, "System.IO.StreamReader");

        // The short global StreamReader is set only when the mapper accepts that short name.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("StreamReader"))
        {
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setglobal(L, "StreamReader");
        }


        // Index -3 is again the type table, now sitting under package and package.loaded.
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.StreamReader));

        // The pop count of 5 matches the values this method leaves: the class table, type table,
        // package, package.loaded and the copy pushed for RegisterUserdataMetatable.
        LuaInterface.LuaDLL.lua_pop(L, 5);
    }
}
}
