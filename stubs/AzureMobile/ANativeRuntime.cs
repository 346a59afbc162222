// Stand-in for AzureMobile's native runtime wrapper (plug-in not in the repository): keeps the Lua state it is given; no native profiler.
using System;

public static class ANativeRuntime
{
    private static bool m_inited = false;
    private static IntPtr m_luaState = IntPtr.Zero;

    public static void Init()
    {
        m_inited = true;
    }

    public static void exp_setup_luastate(IntPtr L)
    {
        m_luaState = L;
    }

    public static void exp_clear_luastate()
    {
        m_luaState = IntPtr.Zero;
    }

    public static void exp_lua_profiler_update(int frameCount)
    {
    }
}
