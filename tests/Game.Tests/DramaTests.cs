using System;
using System.IO;
using LuaGenerated;
using LuaGenerated.LuaTALBELOR;
using LuaInterface;
using UnityEngine;
using Xunit;

// Cutscenes (CGLuaDrama with CGLuaEvent* children), camera paths (CGCameraMove, WEventMove, WPath)
// and regions (RegionList through ECObjectComponent), run frame by frame with a Lua side that the
// test defines.
[Collection("Lua")]
public class DramaTests
{
    const string Callbacks =
        "log = {}\n" +
        "function Drama_Init(drama, id) log[#log+1] = 'Init:'..id end\n" +
        "function DramaEvent_Start(data, kind, id, ev)\n" +
        "  log[#log+1] = 'Start:'..data.id\n" +
        "  if kind == 'CGLuaEventMove' then ev.mDriver = camTrans end\n" +
        "  if kind == 'CGLuaEventShake' then ev:Shake(actor, 1, 5, 0.5) end\n" +
        "end\n" +
        "function DramaEvent_Release(data, kind, id, ev) log[#log+1] = 'Release:'..data.id end\n" +
        "function Drama_Finish(id, drama) log[#log+1] = 'Finish:'..id; drama:ReleaseResource() end\n";

    static TestLua NewLua(string script)
    {
        EngineLoop.Reset();
        // Parents before children, as Lua_Register does.
        TestLua lua = new TestLua(LuaWEvent.Initialize, LuaCGLuaEvent.Initialize, LuaCGLuaEventMove.Initialize, LuaWDrama.Initialize,
            LuaCGLuaEventShake.Initialize, LuaCGLuaEventScale.Initialize, LuaCGCameraMove.Initialize, LuaCGLuaDrama.Initialize);
        lua.Run(script);
        return lua;
    }

    static string Log(TestLua lua) { return lua.Run("return table.concat(log, ',')"); }

    static Camera NewMainCamera(Vector3 pos)
    {
        GameObject go = new GameObject("cam");
        go.tag = "MainCamera";
        go.transform.position = pos;
        return go.AddComponent<Camera>();
    }

    // A path object with one point per position, each reached 1 s after the one before.
    static GameObject NewPath(string name, Transform parent, params Vector3[] points)
    {
        GameObject path = new GameObject(name);
        if (parent != null) path.transform.parent = parent;
        for (int i = 0; i < points.Length; i++)
        {
            GameObject pt = new GameObject("p" + i);
            pt.transform.parent = path.transform;
            pt.transform.position = points[i];
            pt.AddComponent<CGPathPoint>();
        }
        path.AddComponent<CGPath>();
        return path;
    }

    // A drama's prefab view as a bundle entry: the inactive template whose events carry their fields.
    static GameObject LoadView(string view)
    {
        string dir = Path.Combine(Path.GetTempPath(), "drama-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "drama.prefab.xml"), view);
        AssetBundle bundle = AssetBundle.LoadFromFile(dir);
        Directory.Delete(dir, true);
        GameObject template = (GameObject)bundle.mainAsset;
        bundle.Unload(false);
        return template;
    }

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 0.05f, "expected " + expected + " got " + actual);
    }

    [Fact]
    public void Drama_MoveAndShake_LuaHearsInitStartsFinishReleases_CameraEndsOnLastPoint()
    {
        using (TestLua lua = NewLua(Callbacks))
        {
            Camera cam = NewMainCamera(new Vector3(5, 5, 5));
            GameObject actor = new GameObject("actor");
            actor.transform.localPosition = new Vector3(1, 2, 3);
            lua.SetGlobal("camTrans", cam.transform);
            lua.SetGlobal("actor", actor);
            GameObject view = LoadView(
                "<GameObject name='drama1'><Component type='CGLuaDrama'/>" +
                "  <GameObject name='path'><Component type='CGPath'/>" +
                "    <GameObject name='p0'><Component type='CGPathPoint'/></GameObject>" +
                "    <GameObject name='p1'><Component type='CGPathPoint'/></GameObject>" +
                "    <GameObject name='p2'><Component type='CGPathPoint'/></GameObject>" +
                "  </GameObject>" +
                "  <GameObject name='move'><Component type='CGLuaEventMove' id='m1' mPath='path'/></GameObject>" +
                "  <GameObject name='shake'><Component type='CGLuaEventShake' m_id='s1' mDelayTime='0.2'" +
                "    m_IntencityCurve='0:1 1:1' m_FrequencyCurve='0:5 1:5'/></GameObject>" +
                "</GameObject>");
            // The points' places are their transforms, which the view does not carry.
            for (int i = 0; i < 3; i++) view.transform.Find("path/p" + i).position = new Vector3(10 * i, 0, 0);
            UnityEngine.Object.Instantiate(view);
            Assert.Equal("Init:drama1(Clone)", Log(lua));

            EngineLoop.Step();
            Assert.Equal("Init:drama1(Clone),Start:m1", Log(lua));
            AssertNear(new Vector3(0, 0, 0), cam.transform.position);

            EngineLoop.Run(4);   // the shake waits out its 0.2 s delay
            Assert.Equal("Init:drama1(Clone),Start:m1", Log(lua));
            EngineLoop.Run(5);
            Assert.Equal("Init:drama1(Clone),Start:m1,Start:s1", Log(lua));
            Assert.NotEqual(new Vector3(1, 2, 3), actor.transform.localPosition);

            EngineLoop.Run(80);
            Assert.Equal("Init:drama1(Clone),Start:m1,Start:s1,Finish:drama1(Clone),Release:s1,Release:m1", Log(lua));
            AssertNear(new Vector3(20, 0, 0), cam.transform.position);
            Assert.Equal(new Vector3(1, 2, 3), actor.transform.localPosition);
        }
    }

    [Fact]
    public void NestedEvent_WaitsForParentToFinish_ThenForItsOwnDelay()
    {
        using (TestLua lua = NewLua(Callbacks))
        {
            UnityEngine.Object.Instantiate(LoadView(
                "<GameObject name='drama2'><Component type='CGLuaDrama'/>" +
                "  <GameObject name='parent'><Component type='CGLuaEventScale' id='p' time='0.3'/>" +
                "    <GameObject name='child'><Component type='CGLuaEventScale' id='c' time='0.1' mDelayTime='0.1'/></GameObject>" +
                "  </GameObject>" +
                "</GameObject>"));

            int childStart = -1;
            for (int frame = 1; frame <= 30 && childStart < 0; frame++)
            {
                EngineLoop.Step();
                if (Log(lua).Contains("Start:c")) childStart = frame;
            }
            // The parent runs 0.3 s from frame 1 (about 9 frames), then the child waits 0.1 s more.
            Assert.InRange(childStart, 12, 14);
            EngineLoop.Run(10);
            Assert.Equal("Init:drama2(Clone),Start:p,Start:c,Finish:drama2(Clone),Release:c,Release:p", Log(lua));
        }
    }

    [Fact]
    public void CameraMove_FollowsNamedPath_StartMiddleEnd_ThenCallsBackWithPathName()
    {
        using (TestLua lua = NewLua("done = nil"))
        {
            Camera cam = NewMainCamera(new Vector3(0, 50, 0));
            GameObject cg = new GameObject("cg");
            NewPath("campath", cg.transform, new Vector3(0, 0, 0), new Vector3(0, 0, 10), new Vector3(0, 0, 20));
            CGCameraMove mover = new GameObject("mover").AddComponent<CGCameraMove>();
            lua.SetGlobal("mover", mover);
            lua.SetGlobal("cg", cg);
            lua.Run("mover:SetGameObject(cg); mover:MoveOnPath('campath', function(name) done = name end)");

            EngineLoop.Step();   // Start, then the first update puts the camera on the first point
            AssertNear(new Vector3(0, 0, 0), cam.transform.position);
            EngineLoop.Run(30);   // 1 s: the middle point
            AssertNear(new Vector3(0, 0, 10), cam.transform.position);
            Assert.Equal("nil", lua.Run("return tostring(done)"));
            EngineLoop.Run(40);
            AssertNear(new Vector3(0, 0, 20), cam.transform.position);
            Assert.Equal("campath", lua.Run("return tostring(done)"));

            // Setting the object while a move plays ends the move without errors.
            string thrown = "";
            Application.LogCallback onLog = (msg, stack, type) => { if (stack.Contains("CGCameraMove")) thrown += msg; };
            Application.logMessageReceived += onLog;
            lua.Run("mover:MoveOnPath('campath'); mover:SetGameObject(cg)");
            EngineLoop.Run(2);
            Application.logMessageReceived -= onLog;
            Assert.Equal("", thrown);

            // The camera's point goes before a one-point path too; before a longer path it is
            // reached at the speed of the path's first stretch.
            NewPath("one", null, Vector3.zero).GetComponent<CGPath>().AddInitPoint(new Vector3(0, 0, -10), Vector3.forward, Vector3.up, 60);
            CGPath path = cg.transform.Find("campath").GetComponent<CGPath>();
            path.AddInitPoint(new Vector3(0, 0, -20), Vector3.forward, Vector3.up, 60);
            Assert.Equal(path.GetSpeedAtPoints()[2].y, path.GetSpeedAtPoints()[1].y, 3);
        }
    }

    [Fact]
    public void ObjectWalkingAcrossTwoRegions_LuaHearsEachIdThenLeaving()
    {
        using (TestLua lua = NewLua("ids = {}; obj = { OnChangeRegion = function(self, id) ids[#ids+1] = id end }"))
        {
            LuaDLL.lua_getglobal(lua.L, "obj");
            int objRef = LuaDLL.luaL_ref(lua.L, LuaIndexes.LUA_REGISTRYINDEX);
            GameObject go = new GameObject("walker");
            ECObjectComponent obj = go.AddComponent<ECObjectComponent>();
            obj.InitObjRef(objRef, true);
            obj.AddRegion(1, 0, 0, 10, 10);
            obj.AddRegion(2, 10, 0, 20, 10);

            // Walks along x at z = 5 (the ground plane's y), from outside, through 1 and 2, out.
            for (int x = -5; x <= 25; x++)
            {
                go.transform.position = new Vector3(x + 0.5f, 0, 5);
                EngineLoop.Step();
            }
            Assert.Equal("1,2,-1", lua.Run("return table.concat(ids, ',')"));
        }
    }
}
