/*
 * A trigger event that sends an id, a radius and a host-player flag to Lua. Its table is then
 * passed to DramaEvent_Update on each frame by CGLuaEventTrigger.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventTrapTrigger : CGLuaEventTrigger
{
    public string id;
    public float radius = 2f;
    public bool isHostPlayer = false;

    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");

        LuaDLL.lua_pushnumber(L, radius);
        LuaDLL.lua_setfield(L, -2, "radius");

        LuaDLL.lua_pushboolean(L, isHostPlayer);
        LuaDLL.lua_setfield(L, -2, "isHostPlayer");
    }

    public override string GetEventType()
    {
        return "CGLuaEventTrapTrigger";
    }

    /// <summary>
    /// Draws the trigger radius around the object's world position in the editor scene view. The
    /// radius is drawn as given, not scaled by the transform.
    /// </summary>
    void OnDrawGizmos()
    {
        Gizmos.DrawWireSphere(this.transform.position, radius);
    }
}
