using System;
using System.IO;
using System.Linq;
using LuaGenerated.LuaSystem.LuaIO;
using LuaInterface;
using Xunit;

// The Lua runtime (LuaInterface over liblua5.1) driving the generated System.IO bindings, set up
// the way EntryPoint does it. The runtime's registries are process-wide: Lua tests share a collection.
[Collection("Lua")]
public class LuaRuntimeTests
{
    static TestLua NewState()
    {
        return new TestLua(LuaGenerated.LuaSystem.LuaObject.Initialize, LuaFile.Initialize, LuaFileInfo.Initialize, LuaFileStream.Initialize, LuaStreamReader.Initialize, (L, pass) => LuaEnum.Register(L));
    }

    static string TempFile()
    {
        return Path.Combine(Path.GetTempPath(), "luart_" + Guid.NewGuid().ToString("N") + ".txt").Replace('\\', '/');
    }

    [Fact]
    public void Chunk_CallsBoundStaticsConstructorAndGetter()
    {
        using TestLua lua = NewState();
        string p = TempFile();
        string r = lua.Run("local p = '" + p + "'\n" +
            "File.WriteAllText(p, 'hello')\n" +
            "local fi = FileInfo.FileInfo(p)\n" +
            "return File.ReadAllText(p) .. '|' .. fi.Length .. '|' .. tostring(fi.Exists)");
        Assert.Equal("hello|5|true", r);
        Assert.Equal("hello", File.ReadAllText(p));
        string q = TempFile();
        r = lua.Run("local p, q = '" + p + "', '" + q + "'\n" +
            "File.WriteAllText(q, '.....')\n" +
            "local buf, fs = File.ReadAllBytes(q), FileStream.FileStream(p, 3)\n" +
            "local n = fs:Read(buf, 0, 5); fs:Close(); File.WriteAllBytes(q, buf)\n" +
            "local sr = StreamReader.StreamReader(FileStream.FileStream(p, 3))\n" +
            "local m = sr:Read_2(0, 2); local rest = sr:ReadLine(); sr:Close()\n" +
            "return n .. '|' .. File.ReadAllText(q) .. '|' .. m .. '|' .. rest");
        Assert.Equal("5|hello|2|llo", r);
        File.Delete(q);
        File.Delete(p);
    }

    [Fact]
    public void NilOrWrongSelf_AndCSharpException_ComeBackToPcall()
    {
        using TestLua lua = NewState();
        string missing = TempFile();
        string r = lua.Run("local missing = '" + missing + "'\n" +
            "local ok1, e1 = pcall(FileInfo.get_Name, nil)\n" +
            "local ok2, e2 = pcall(FileInfo.Delete, 'not a FileInfo')\n" +
            "local ok3, e3 = pcall(File.ReadAllText, missing)\n" +
            "local ok4, e4 = pcall(FileInfo.FileInfo, nil)\n" +
            "for i = 1, 200 do pcall(File.ReadAllText, missing) end\n" +
            "return tostring(ok1 or ok2 or ok3 or ok4) .. '|' .. tostring(e1):match('nullobj call') .. '|' ..\n" +
            "  tostring(e2):match('nullobj call') .. '|' .. tostring(e3):match('FileNotFoundException') .. '|' ..\n" +
            "  tostring(e4):match('ArgumentNullException') .. '|' .. tostring(File.Exists(missing))");
        Assert.Equal("false|nullobj call|nullobj call|FileNotFoundException|ArgumentNullException|false", r);
    }

    [Fact]
    public void PushedObject_LeavesObjs_WhenLuaCollectsIt()
    {
        using TestLua lua = NewState();
        string p = TempFile();
        lua.Run("fi = FileInfo.FileInfo('" + p + "')");
        Assert.Single(LuaStatic.objs.Values.OfType<FileInfo>().Where(f => f.FullName == Path.GetFullPath(p)));

        lua.Run("fi = nil; collectgarbage('collect')");
        Assert.Empty(LuaStatic.objs.Values.OfType<FileInfo>().Where(f => f.FullName == Path.GetFullPath(p)));
    }

    [Fact]
    public void Preload_LoadsTypesFromBaseDir_VectorsCrossBothWays()
    {
        using TestLua lua = NewState();
        IntPtr L = lua.L;
        Assert.True(lua.State.Preload());
        LuaStatic.WriteVector3ToLua(L, new UnityEngine.Vector3(1, 2, 3));
        LuaDLL.lua_setglobal(L, "v");
        Assert.Equal("(2, 3, 4)", lua.Run("w = v + Vector3.New(1, 1, 1); return tostring(w)"));
        LuaDLL.lua_getglobal(L, "w");
        UnityEngine.Vector3 w = LuaStatic.ReadVector3FromLua(L, -1);
        LuaDLL.lua_pop(L, 1);
        Assert.Equal(4f, w.z);
    }
}
