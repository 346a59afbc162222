using UnityEngine;

/// <summary>
/// Switches the native Lua profiler on and off, and drives it once per frame while it runs.
/// </summary>
public static class LuaQProfiler
{
    static bool m_running;

    public static void Start(int mode)
    {
        m_running = true;
    }

    public static void Shutdown()
    {
        m_running = false;
    }

    public static void Update()
    {
        if (m_running)
        {
            ANativeRuntime.exp_lua_profiler_update(Time.frameCount);
        }
    }
}
