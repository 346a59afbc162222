using System;
using System.IO;
using System.Linq;
using LuaGenerated;
using LuaGenerated.LuaSystem.LuaIO;
using LuaInterface;
using Xunit;

// The Lua runtime (LuaInterface over liblua5.1) driving the generated System.IO bindings, set up
// the way EntryPoint does it. The runtime's registries are process-wide: Lua tests share a collection.
[Collection("Lua")]
public class LuaRuntimeTests
{
    static LuaState NewState()
    {
        LuaState state = new LuaState();
        IntPtr L = state.L;
        LuaStatic.MakeObjectReferenceTable(L);
        foreach (LuaInitializeType pass in new[] { LuaInitializeType.LUA_ADD_TYPE_NAME, LuaInitializeType.LUA_REGISTER, LuaInitializeType.LUA_SET_MTLINK })
        {
            LuaGenerated.LuaSystem.LuaObject.Initialize(L, pass);
            LuaFile.Initialize(L, pass);
            LuaFileInfo.Initialize(L, pass);
            LuaEnum.Register(L);
        }
        return state;
    }

    // Runs a chunk returning one value and gives it back as a string (or the error).
    static string Run(LuaState state, string chunk)
    {
        IntPtr L = state.L;
        int top = LuaDLL.lua_gettop(L);
        int status = LuaDLL.luaL_dostring(L, chunk);
        string s = LuaDLL.lua_tostring(L, -1);
        LuaDLL.lua_settop(L, top);
        Assert.True(status == 0, s);
        return s;
    }

    static string TempFile()
    {
        return Path.Combine(Path.GetTempPath(), "luart_" + Guid.NewGuid().ToString("N") + ".txt").Replace('\\', '/');
    }

    [Fact]
    public void Chunk_CallsBoundStaticsConstructorAndGetter()
    {
        LuaState state = NewState();
        string p = TempFile();
        string r = Run(state, "local p = '" + p + "'\n" +
            "File.WriteAllText(p, 'hello')\n" +
            "local fi = FileInfo.FileInfo(p)\n" +
            "return File.ReadAllText(p) .. '|' .. fi.Length .. '|' .. tostring(fi.Exists)");
        Assert.Equal("hello|5|true", r);
        Assert.Equal("hello", File.ReadAllText(p));
        File.Delete(p);
        state.Close();
    }

    [Fact]
    public void NilOrWrongSelf_AndCSharpException_ComeBackToPcall()
    {
        LuaState state = NewState();
        string missing = TempFile();
        string r = Run(state, "local missing = '" + missing + "'\n" +
            "local ok1, e1 = pcall(FileInfo.get_Name, nil)\n" +
            "local ok2, e2 = pcall(FileInfo.Delete, 'not a FileInfo')\n" +
            "local ok3, e3 = pcall(File.ReadAllText, missing)\n" +
            "local ok4, e4 = pcall(FileInfo.FileInfo, nil)\n" +
            "for i = 1, 200 do pcall(File.ReadAllText, missing) end\n" +
            "return tostring(ok1 or ok2 or ok3 or ok4) .. '|' .. tostring(e1):match('nullobj call') .. '|' ..\n" +
            "  tostring(e2):match('nullobj call') .. '|' .. tostring(e3):match('FileNotFoundException') .. '|' ..\n" +
            "  tostring(e4):match('ArgumentNullException') .. '|' .. tostring(File.Exists(missing))");
        Assert.Equal("false|nullobj call|nullobj call|FileNotFoundException|ArgumentNullException|false", r);
        state.Close();
    }

    [Fact]
    public void PushedObject_LeavesObjs_WhenLuaCollectsIt()
    {
        LuaState state = NewState();
        string p = TempFile();
        Run(state, "fi = FileInfo.FileInfo('" + p + "')");
        Assert.Single(LuaStatic.objs.Values.OfType<FileInfo>().Where(f => f.FullName == Path.GetFullPath(p)));

        Run(state, "fi = nil; collectgarbage('collect')");
        Assert.Empty(LuaStatic.objs.Values.OfType<FileInfo>().Where(f => f.FullName == Path.GetFullPath(p)));
        state.Close();
    }

    [Fact]
    public void Preload_LoadsTypesFromBaseDir_VectorsCrossBothWays()
    {
        LuaState state = NewState();
        IntPtr L = state.L;
        Assert.True(state.Preload());
        LuaStatic.WriteVector3ToLua(L, new UnityEngine.Vector3(1, 2, 3));
        LuaDLL.lua_setglobal(L, "v");
        Assert.Equal("(2, 3, 4)", Run(state, "w = v + Vector3.New(1, 1, 1); return tostring(w)"));
        LuaDLL.lua_getglobal(L, "w");
        UnityEngine.Vector3 w = LuaStatic.ReadVector3FromLua(L, -1);
        LuaDLL.lua_pop(L, 1);
        Assert.Equal(4f, w.z);
        state.Close();
    }
}
