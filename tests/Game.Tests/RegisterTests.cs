using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using LuaGenerated;
using UnityEngine;
using Xunit;

// Lua_Register.Initialize as LuaState.RegisterCSFuncs runs it: every bound class reachable from Lua.
[Collection("Lua")]
public class RegisterTests
{
    static string SourceDir([CallerFilePath] string path = "") { return Path.GetDirectoryName(path); }

    static TestLua NewState()
    {
        EngineLoop.Reset();
        TestLua lua = new TestLua();
        lua.State.RegisterCSFuncs();
        return lua;
    }

    [Fact]
    public void RegisterCSFuncs_MakesEveryRegisteredClassReachable()
    {
        // LuaGenerated.LuaUnityEngine.LuaTransform binds UnityEngine.Transform, and so on.
        string src = File.ReadAllText(Path.Combine(SourceDir(), "../../src/LuaGenerated/Lua_Register.cs"));
        string[] names = Regex.Matches(src, @"^\s*([\w.]+)\.Initialize\(L, initializeType\)", RegexOptions.Multiline)
            .Select(m => string.Join(".", m.Groups[1].Value.Replace("LuaGenerated.", "").Split('.').Select(p => p.Substring(3))))
            .Distinct().ToArray();
        Assert.Equal(256, names.Length);

        using TestLua lua = NewState();
        string list = string.Join(",", names.Select(n => "'" + n + "'"));
        string valid = string.Join(",", names.Where(n => LuaGenerated.LuaStringToTypeMapper.Instance.IsValidTypeShortName(n.Split('.').Last())).Select(n => "'" + n + "'"));
        string missing = lua.Run(
            "local miss = {}\n" +
            "local valid = {} for _, n in ipairs({" + valid + "}) do valid[n] = true end\n" +
            "for _, n in ipairs({" + list + "}) do\n" +
            "  local t = package.loaded[n]\n" +
            "  local short = n:match('[^.]+$')\n" +
            "  if type(t) ~= 'table' or (valid[n] and _G[short] ~= t) then miss[#miss + 1] = n end\n" +
            "end\n" +
            "return table.concat(miss, ',')");
        Assert.Equal("", missing);

        // Calls that hand the engine a table to fill give Lua what the engine wrote.
        GameObject box = new GameObject("box");
        box.transform.position = new Vector3(0, 0, 5);
        box.AddComponent<BoxCollider>();
        LineRenderer line = box.AddComponent<LineRenderer>();
        line.SetPositions(new[] { Vector3.zero, new Vector3(4, 5, 6) });
        Mesh mesh = new Mesh();
        mesh.vertices = new[] { Vector3.one, Vector3.up };
        lua.SetGlobal("line", line);
        lua.SetGlobal("mesh", mesh);
        lua.SetGlobal("hit", new RaycastHit());
        Assert.Equal("1 4.5|2 1|2 5", lua.Run(
            "local hits = {hit, hit}\n" +
            "local n = Physics.RaycastNonAlloc_7({x = 0, y = 0, z = 0}, {x = 0, y = 0, z = 1}, hits, 100)\n" +
            "local v = Mesh.GetVertices(mesh, {})\n" +
            "local count, points = LineRenderer.GetPositions(line, {})\n" +
            "return n .. ' ' .. RaycastHit.get_distance(hits[1]) .. '|' .. #v .. ' ' .. v[2].y .. '|' .. count .. ' ' .. points[2].y"));
    }

    [Fact]
    public void LinearMotor_FliesToEndThenTarget_AndCallsLuaOnArrival()
    {
        using TestLua lua = NewState();
        GameObject go = new GameObject("coin");
        LinearMotor motor = go.AddComponent<LinearMotor>();
        lua.SetGlobal("motor", motor);
        lua.Run("arrived = 0\n" +
            "motor:Fly({x = 0, y = 3, z = 0}, {x = 4, y = 3, z = 0}, 30, 0, 1.5, function() arrived = arrived + 1 end)\n" +
            "return 0");

        EngineLoop.Run(3);   // 1 unit per frame at 30/s: up to the end point first
        Assert.True(Vector3.Distance(new Vector3(0, 3, 0), go.transform.position) < 1e-3f);
        EngineLoop.Run(2);   // then towards the target: 2 units left, outside inner
        Assert.Equal("0", lua.Run("return arrived"));
        EngineLoop.Run(3);   // 1 unit left is within inner: one call, and the motor stops there
        Assert.Equal("1", lua.Run("return arrived"));
        Assert.True(Vector3.Distance(new Vector3(3, 3, 0), go.transform.position) < 1e-3f);
    }
}
