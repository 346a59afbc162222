// Stand-in for UnityEngine.Events, UnityEngine.Profiling and UnityEngineInternal (engine not rebuilt).
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent
    {
        readonly List<UnityAction> m_calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { m_calls.Add(call); }
        public void RemoveListener(UnityAction call) { m_calls.Remove(call); }
        public void RemoveAllListeners() { m_calls.Clear(); }
        public void Invoke() { foreach (UnityAction c in m_calls.ToArray()) c(); }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> m_calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { m_calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_calls.Remove(call); }
        public void RemoveAllListeners() { m_calls.Clear(); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> c in m_calls.ToArray()) c(arg0); }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool enabled { get; set; }
        public static uint usedHeapSize { get { return (uint)System.GC.GetTotalMemory(false); } }
        public static long usedHeapSizeLong { get { return System.GC.GetTotalMemory(false); } }
        public static uint GetTotalAllocatedMemory() { return (uint)System.GC.GetTotalMemory(false); }
        public static uint GetMonoUsedSize() { return (uint)System.GC.GetTotalMemory(false); }
        public static uint GetMonoHeapSize() { return (uint)System.GC.GetTotalMemory(false); }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object targetObject) { }
        public static void EndSample() { }
    }
}

namespace UnityEngineInternal
{
    // The namespace is only imported by a binding; the stand-in keeps it non-empty.
    public static class APIUpdaterRuntimeServices { }
}
