// Stand-in for UnityEngine.Events, UnityEngine.Profiling and UnityEngineInternal (engine not rebuilt).
namespace UnityEngine.Events
{
    // The namespace is only imported (CoroutineAction.cs, a binding).
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static uint usedHeapSize { get { return (uint)System.GC.GetTotalMemory(false); } }
        public static void BeginSample(string name) { }
        public static void EndSample() { }
    }
}

namespace UnityEngineInternal
{
    // The namespace is only imported by a binding.
}
