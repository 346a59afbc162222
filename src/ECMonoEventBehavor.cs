/*
 * Forwards trigger enter and exit events to a Lua callback stored by SetCallBack. The callback is
 * called with the other collider and 1 on enter or 0 on exit.
 */
using System;
using UnityEngine;

public class ECMonoEventBehavor : MonoBehaviour 
{
    LuaInterface.LuaRegistryRef m_cbref;

    void OnTriggerEnter(Collider other)
    {
        CallLuaFunc(other, 1, "Collider");
    }

    void OnTriggerExit(Collider other)
    {
        CallLuaFunc(other, 0, "Collider");
    }

    private void CallLuaFunc(UnityEngine.Object obj, int state, string mt)
    {
        if (m_cbref != null && wLua.L != null)
        {
            m_cbref.PushValue(wLua.L.L);
            LuaInterface.LuaStatic.AddGameObject2Lua(wLua.L.L, obj);
            LuaInterface.LuaDLL.lua_pushinteger(wLua.L.L, state);
            wLua.L.Call(2);
        }
    }

    /// <summary>
    /// Unrefs any earlier callback before storing the new one; passing null just clears it.
    /// </summary>
    public void SetCallBack(LuaInterface.LuaRegistryRef cbref = null)
    {
        if (m_cbref != null)
        {
            m_cbref.Unref(wLua.L.L);
            m_cbref = null;
        }
        m_cbref = cbref;
    }
}
