using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in's rules that movement and camera code rest on: hierarchy math, quaternions,
// the frame loop order with coroutines, and Unity's null after Destroy.
public class EngineCoreTests
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-4f, "expected " + expected.ToString("F4") + " got " + actual.ToString("F4"));
    }

    [Fact]
    public void SetParent_WorldPositionStays_KeepsWorldPose_OtherwiseKeepsLocal()
    {
        EngineLoop.Reset();
        Transform parent = new GameObject("p").transform;
        parent.position = new Vector3(1, 2, 3);
        parent.rotation = Quaternion.Euler(0, 90, 0);
        parent.localScale = new Vector3(2, 2, 2);
        Transform child = new GameObject("c").transform;
        child.position = new Vector3(5, 0, 0);

        child.SetParent(parent, true);
        Near(new Vector3(5, 0, 0), child.position);
        Near(new Vector3(1.5f, -1f, 2f), child.localPosition);
        Near(new Vector3(0.5f, 0.5f, 0.5f), child.localScale);
        Assert.Equal(0f, Quaternion.Angle(Quaternion.identity, child.rotation), 3);
        Near(child.position, parent.TransformPoint(child.localPosition));
        Near(child.localPosition, parent.InverseTransformPoint(child.position));
        Assert.Same(child, parent.Find("c"));

        child.SetParent(null, false);
        child.SetParent(parent, false);   // local (1.5,-1,2) kept: world = p + R*(2*local)
        Near(new Vector3(1, 2, 3) + Quaternion.Euler(0, 90, 0) * new Vector3(3, -2, 4), child.position);
        Near(Vector3.one, child.lossyScale);
    }

    [Fact]
    public void Quaternion_EulerLookRotationAndProducts_MatchUnity()
    {
        Quaternion yaw = Quaternion.Euler(0, 90, 0);
        Assert.Equal(0.7071068f, yaw.y, 5);
        Assert.Equal(0.7071068f, yaw.w, 5);
        Near(Vector3.right, yaw * Vector3.forward);
        Near(Vector3.down, Quaternion.Euler(90, 0, 0) * Vector3.forward);
        Near(new Vector3(0, 180, 0), (yaw * yaw).eulerAngles);
        Near(new Vector3(30, 45, 60), Quaternion.Euler(30, 45, 60).eulerAngles);
        Assert.Equal(0f, Quaternion.Angle(yaw, Quaternion.LookRotation(Vector3.right)), 3);
        Near(new Vector3(0, 1, 1).normalized, Quaternion.LookRotation(new Vector3(0, 1, 1)) * Vector3.forward);
        Near(Vector3.up, Quaternion.FromToRotation(Vector3.forward, Vector3.up) * Vector3.forward);
    }

    class Recorder : MonoBehaviour
    {
        public List<string> log = new List<string>();
        void Awake() { log.Add("Awake"); }
        void OnEnable() { log.Add("OnEnable"); }
        void Start() { log.Add("Start"); StartCoroutine(Routine()); }
        void Update() { log.Add("Update" + Time.frameCount); }
        void OnDestroy() { log.Add("OnDestroy"); }
        IEnumerator Routine()
        {
            yield return null;
            log.Add("next" + Time.frameCount);
            yield return Wait(0.5f);
            log.Add("waited" + Time.frameCount);
        }
        IEnumerator Wait(float s) { yield return new WaitForSeconds(s); }
    }

    [Fact]
    public void Loop_StartBeforeUpdate_CoroutineWaitsFramesAndSeconds()
    {
        EngineLoop.Reset();
        EngineLoop.FrameTime = 0.25f;
        Recorder r = new GameObject("r").AddComponent<Recorder>();
        Assert.Equal(new[] { "Awake", "OnEnable" }, r.log);

        EngineLoop.Run(4);   // t = 0.25 .. 1.0; the wait starts at frame 2 (t = 0.5) and ends at t = 1.0
        Assert.Equal(new[] { "Awake", "OnEnable", "Start", "Update1", "Update2", "next2", "Update3", "Update4", "waited4" }, r.log);
        Assert.Equal(1f, Time.time);
    }

    [Fact]
    public void Destroy_TakesEffectAtEndOfFrame_ThenObjectEqualsNull()
    {
        EngineLoop.Reset();
        GameObject go = new GameObject("d");
        Recorder r = go.AddComponent<Recorder>();
        new GameObject("child").transform.SetParent(go.transform);

        Object.Destroy(go);
        Assert.False(go == null);
        EngineLoop.Step();

        Assert.True(go == null);
        Assert.True(r == null);
        Assert.False(r);
        Assert.Contains("OnDestroy", r.log);
        Assert.Null(GameObject.Find("child"));
    }
}
