/*
 * Drama event that passes an attach or detach request to Lua: host and attachment ids, the hp
 * string, a bone name, and offset and rotation vectors.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventAttachObj : CGLuaEvent
{
    public bool attach = true;
    public string hostid;
    public string attachmentid;
    public string hp;
    public string bonename;
    public Vector3 offset;
    public Vector3 rotation;

    /// <summary>
    /// Each value is pushed and then stored into the table at -2 by lua_setfield, which pops it.
    /// That puts the table back on top before the next field; the vectors are written the same way.
    /// </summary>
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, this.hostid);  
        LuaDLL.lua_setfield(L, -2, "hostid");
        LuaDLL.lua_pushstring(L, this.attachmentid);
        LuaDLL.lua_setfield(L, -2, "attachmentid");
        LuaDLL.lua_pushstring(L, this.hp);
        LuaDLL.lua_setfield(L, -2, "hp");
        LuaDLL.lua_pushstring(L, this.bonename);
        LuaDLL.lua_setfield(L, -2, "bonename");
        LuaDLL.lua_pushboolean(L, this.attach);
        LuaDLL.lua_setfield(L, -2, "attach");
        LuaStatic.WriteVector3ToLua(L, this.offset); 
        LuaDLL.lua_setfield(L, -2, "offset");
        LuaStatic.WriteVector3ToLua(L, this.rotation);   
        LuaDLL.lua_setfield(L, -2, "rotation"); 
    }

    public override string GetEventType()
    {
        return "CGLuaEventAttachObj";
    }
}
