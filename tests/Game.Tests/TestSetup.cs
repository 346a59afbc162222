using System;
using LuaGenerated;
using LuaInterface;
using Xunit;

// The engine stand-in's frame loop and the Lua state are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A Lua state set up the way EntryPoint does it (wLua.L points at it, objects can be pushed), with
// the given generated bindings registered in their three passes; Dispose closes it.
public class TestLua : IDisposable
{
    public readonly LuaState State = new LuaState();
    public IntPtr L { get { return State.L; } }

    public TestLua(params Action<IntPtr, LuaInitializeType>[] bindings)
    {
        wLua.L = State;
        LuaStatic.MakeObjectReferenceTable(L);
        foreach (LuaInitializeType pass in new[] { LuaInitializeType.LUA_ADD_TYPE_NAME, LuaInitializeType.LUA_REGISTER, LuaInitializeType.LUA_SET_MTLINK })
            foreach (var binding in bindings) binding(L, pass);
    }

    // Runs a chunk returning one value and gives it back as a string (or the error).
    public string Run(string chunk)
    {
        int top = LuaDLL.lua_gettop(L);
        int status = LuaDLL.luaL_dostring(L, chunk);
        string s = LuaDLL.lua_tostring(L, -1);
        LuaDLL.lua_settop(L, top);
        Assert.True(status == 0, s);
        return s;
    }

    public void SetGlobal(string name, object obj)
    {
        LuaStatic.AddGameObject2Lua(L, obj);
        LuaDLL.lua_setglobal(L, name);
    }

    public void Dispose()
    {
        wLua.L = null;
        State.Close();
    }
}
