/*
 * Exposes System.IO.StreamWriter to Lua through C functions. Each function takes the writer from
 * stack slot 1, calls one property or method, and returns how many values it pushed. A wrong or
 * missing self raises a Lua error, and .NET exceptions are converted by wlua_error. The Write
 * wrappers share one writer but differ in their arguments: a Lua array of chars with an index and
 * count, a single char, a whole char array, or a string. Initialize runs the setup phases:
 * Register publishes these functions as the class table, and SetMtLink later reads that table back
 * to set metatables, package.loaded and the optional global name.
 */
namespace LuaGenerated.LuaSystem.LuaIO
{

public class LuaStreamWriter
{

    /// <summary>
    /// Holds a reference to the same dictionary instance as LuaStatic.objs, not a copy, since a
    /// static field of a class type stores only a reference.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

    public LuaStreamWriter()
    {
    }


    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_AutoFlush(System.IntPtr L)
    {
        try
        {

            // The as cast yields null for any value that does not wrap a StreamWriter, so a wrong
            // self argument takes the same nullobj path as a missing one. The object cast below
            // forces a reference comparison.
            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                // Reached only if lua_error returns to this frame; the 1 does not describe a
                // pushed result.
                return 1;
            }
            // Pushed as a native Lua boolean, giving one result.
            LuaInterface.LuaDLL.lua_pushboolean(L, obj.AutoFlush);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_AutoFlush(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            // lua_toboolean treats only nil and false as false. A missing second argument
            // therefore turns AutoFlush off, and any number, including 0, turns it on.
            obj.AutoFlush = LuaInterface.LuaDLL.lua_toboolean(L, 2);
            // Setters return nothing to Lua, hence zero results.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_BaseStream(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            if ((object)obj.BaseStream == null)
            {
                // A null stream is still passed to AddGameObject2Lua, so the call always yields
                // exactly one value.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                        
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.BaseStream);
                        
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Encoding(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            if ((object)obj.Encoding == null)
            {
                // As with BaseStream, the null branch still pushes one value, keeping the result
                // count at 1.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                        
            }
            else
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.Encoding);
                        
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Flush(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            (obj as System.IO.TextWriter).Flush();
            // Zero results: the flush above gives Lua nothing back.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Write(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            char[] buffer;
            buffer = null;

            // Converts the Lua array in argument 2 into a char[]. lua_objlen gives its length, and
            // each element at key i + 1 (Lua arrays start at 1) is fetched, converted and then
            // popped, so the stack does not grow with each element.
            System.Collections.Generic.List<char> _bufferList = new System.Collections.Generic.List<char>();
            int _bufferListLength = LuaInterface.LuaDLL.lua_objlen(L, 2);
            for (int i = 0; i < _bufferListLength; i++)
            {
                char _item1 = '\0';
                LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                LuaInterface.LuaDLL.lua_gettable(L, 2);

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                {
                    // The unboxing cast succeeds only when GetObj yields a boxed char. Any other
                    // type throws InvalidCastException, which the catch block turns into a Lua
                    // error.
                    _item1 = (char)LuaInterface.Funcs.GetObj(L, -1);
                }
                else
                {
                    // A nil hole within the counted length becomes '\0' instead of being skipped,
                    // so array positions stay aligned with the Lua keys.
                    _item1 = '\0';
                }
                LuaInterface.LuaDLL.lua_pop(L, 1);
                _bufferList.Add(_item1);
            }

            buffer = _bufferList.ToArray();

            int index;
            index = 0;
            // Index and count are 0-based positions into the converted array: from {'a','b','c'}
            // with index 1 and count 2, the writer receives "bc". A missing argument reads as 0,
            // so a count of 0 writes nothing, and a range past the array end throws into the
            // catch.
            index = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            int count;
            count = 0;
            count = LuaInterface.LuaDLL.lua_tointeger(L, 4);
            (obj as System.IO.TextWriter).Write(buffer, index, count);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Write_2(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            char value;
            value = '\0';
            if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
            {
                // A nil or absent argument writes a '\0' character instead of raising an error.
                value = (char)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                value = '\0';
            }
            (obj as System.IO.TextWriter).Write(value);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Write_3(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            char[] buffer;
            buffer = null;

            System.Collections.Generic.List<char> _bufferList = new System.Collections.Generic.List<char>();
            // Same table-to-array conversion as Write, but the whole array is written, so an empty
            // table writes nothing.
            int _bufferListLength = LuaInterface.LuaDLL.lua_objlen(L, 2);
            for (int i = 0; i < _bufferListLength; i++)
            {
                char _item1 = '\0';
                LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                LuaInterface.LuaDLL.lua_gettable(L, 2);

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                {
                    // Elements must unbox to char, as in Write; anything else ends in the catch
                    // block.
                    _item1 = (char)LuaInterface.Funcs.GetObj(L, -1);
                }
                else
                {
                    _item1 = '\0';
                }
                LuaInterface.LuaDLL.lua_pop(L, 1);
                _bufferList.Add(_item1);
            }

            buffer = _bufferList.ToArray();
            (obj as System.IO.TextWriter).Write(buffer);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Write_4(System.IntPtr L)
    {
        try
        {

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            string value;
            value = null;
            // The string is taken from argument 2 without a type check. TextWriter.Write treats a
            // null string as empty, so nothing is written in that case.
            value = LuaInterface.LuaDLL.lua_tostring(L, 2);
            (obj as System.IO.TextWriter).Write(value);
            return 0;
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

            System.IO.StreamWriter obj = LuaInterface.Funcs.GetObj(L, 1) as System.IO.StreamWriter;
            if ((object)obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            (obj as System.IO.TextWriter).Close();
            // Zero results after closing, which also closes the base stream held by the writer.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.wlua_error(L, e);
        }
    }




    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int StreamWriter(System.IntPtr L)
    {
        // Argument 1 is the target stream. A nil or absent argument becomes null, and any other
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
            
        System.IO.StreamWriter o = new System.IO.StreamWriter(streamp0);
        // The new writer is pushed as the single return value.
        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            
        return 1;
    }



    /// <summary>
    /// Runs one initialization phase chosen by the caller. SetMtLink reads back the class table
    /// stored by Register, so LUA_REGISTER must come first for this type. Enum values other than
    /// the three listed do nothing.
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
                // Records the type with the name mapper, which SetMtLink consults through
                // IsValidTypeShortName before setting the short global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(System.IO.StreamWriter));
                break;
        }
            
    }

    public static void Register(System.IntPtr L)
    {
        LuaInterface.LuaDLL.setCurrentMtName("StreamWriter_");

        // register all the statics
        LuaInterface.LuaDLL.lua_newtable(L);


        // Each pair pushes a wrapper and stores it in the new table at -2 under the C# member
        // name. Write_2, Write_3 and Write_4 are the single-char, whole-array and string
        // overloads.
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_AutoFlush);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_AutoFlush");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_AutoFlush);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_AutoFlush");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_BaseStream);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_BaseStream");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Encoding);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Encoding");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Flush);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Flush");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Write);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Write");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Write_2);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Write_2");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Write_3);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Write_3");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Write_4);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Write_4");
        LuaInterface.LuaDLL.lua_pushcfunction(L, Close);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Close");
        LuaInterface.LuaDLL.lua_pushcfunction(L, StreamWriter);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "StreamWriter");
        // The function table is still on top for RegisterClassTable; the pop then removes the one
        // table this method pushed.
        LuaInterface.LuaStatic.RegisterClassTable(L, typeof(System.IO.StreamWriter));
        LuaInterface.LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(System.IntPtr L)
    {

        LuaInterface.LuaDLL.setCurrentMtName("StreamWriter_");

        // "link" metatable and static table

        LuaInterface.LuaStatic.GetClassTable(L, typeof(System.IO.StreamWriter));


        // When a class metatable exists, it is attached to the class table just below it on the
        // stack.
        if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(System.IO.StreamWriter)))
        {
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
        }

        // Builds the type table for Lua: a name field plus GameObjectGC as its __gc handler.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushstring(L, "StreamWriter");
        LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
        LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        LuaInterface.LuaDLL.lua_newtable(L); // metatable of cstable

        LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
        // The stack is class table, type table, new table, then createcstable. Each copy of -4
        // therefore picks up the next of the three tables in order, and the call is
        // createcstable(classTable, typeTable, newTable).
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        // With zero results requested, only the three tables remain, so the setmetatable below
        // makes the new table the metatable of the type table.
        LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

        LuaInterface.LuaDLL.lua_setmetatable(L, -2);

        LuaInterface.LuaDLL.lua_getglobal(L, "package");
        LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        // Storing the type table in package.loaded under the full name makes require of
        // "System.IO.StreamWriter" return it directly.
        LuaInterface.LuaDLL.lua_setfield(L, -2, "System.IO.StreamWriter");

        // The short global StreamWriter is set only when the mapper accepts that name.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("StreamWriter"))
        {
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setglobal(L, "StreamWriter");
        }


        // Index -3 is the type table again, beneath package and package.loaded.
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(System.IO.StreamWriter));

        // Pops the class table, type table, package, package.loaded and the copy pushed for
        // RegisterUserdataMetatable.
        LuaInterface.LuaDLL.lua_pop(L, 5);
    }
}
}
