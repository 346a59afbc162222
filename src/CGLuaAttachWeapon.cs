/*
 * Drama event that passes a weapon attachment to Lua: a host id, a resource id and which hand.
 */
using UnityEngine;

public class CGLuaAttachWeapon : CGLuaEvent {

    public enum HANDPOS
    {
        LEFTHAND,
        RIGHTHAND,
    }

    public string hostid;
    public string resourceID;
    public HANDPOS handPos = HANDPOS.LEFTHAND;

    /// <summary>
    /// Fills the data table on top of the stack. The hand is the enum's number: 0 for LEFTHAND, 1
    /// for RIGHTHAND.
    /// </summary>
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaInterface.LuaDLL.lua_pushstring(L, this.resourceID);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "resourceID");
        LuaInterface.LuaDLL.lua_pushstring(L, this.hostid);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "hostid");
        LuaInterface.LuaDLL.lua_pushinteger(L, (int)this.handPos);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "hand");
    }

    public override string GetEventType()
    {
        return "CGLuaAttachWeapon";
    }
}
