using LuaInterface;

/// <summary>
/// Holds the program's main Lua state (EntryPoint creates it in Awake).
/// </summary>
public static class wLua
{
    public static LuaState L;
}
