/*
 * A drama event that sends an id, a duration and a uniform scale factor to Lua, then counts the
 * duration down each frame and finishes once it runs out. Scale is a helper that tweens a given
 * object to the same factor on all three axes over a given time using iTween.
 */
using UnityEngine;
using System;
using LuaInterface;

public class CGLuaEventScale : CGLuaEvent
{
    public float scale = 1.0f;
    public float time = 1.0f;
    public string id = System.String.Empty;

    #region MonoBehaviour
    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (time > 0.0f)
        {
            time -= Time.deltaTime;
        }

        // Not nested under the decrement, so a time of zero or less finishes on the first update,
        // and OnFinish keeps running on each update after expiry.
        if (time <= 0.0f)
        {
            OnFinish();
        }
    }
    #endregion

    #region Lua Record
    protected override void PushDataToLua(System.IntPtr L)
    {
        // Throws before anything is pushed, naming the game object, so a missing id stops the
        // record instead of reaching Lua.
        if(string.IsNullOrEmpty(id))
        {
            throw new Exception("not set EventScale id," + gameObject.name);
        }

        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");

        // OnUpdate decrements time, so the value pushed is whatever remains at the moment of the
        // push.
        LuaDLL.lua_pushnumber(L, time);
        LuaDLL.lua_setfield(L, -2, "time");

        LuaDLL.lua_pushnumber(L, scale);
        LuaDLL.lua_setfield(L, -2, "scale");
    }

    public override string GetEventType()
    {
        return "CGLuaEventScale";
    }

    protected override void AddEventToLua(IntPtr L)
    {
        LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
    }
    #endregion

    public void Scale(GameObject go, float scale_, float time_)
    {
        iTween.ScaleTo(go, new Vector3(scale_, scale_, scale_), time_);
    }
}
