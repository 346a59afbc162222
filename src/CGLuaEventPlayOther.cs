/*
 * A drama event that sends an event name, a type of 0 (GUI) or 1 (other), and two integer IDs to
 * Lua. It finishes only after SetEvent has collected the WEvent components under a given object
 * and every one of them reports IsFinish. SetEvent also passes the current drama to each of those
 * components.
 */
using UnityEngine;
using LuaInterface;
using TALBELOR;

public class CGLuaEventPlayOther : CGLuaEvent
{
	public enum EVENTTYPE
	{
		GUI		= 0,
		OTHER	= 1,
	};

	public string		mEventName;
	public EVENTTYPE	mEventType = EVENTTYPE.GUI;

	public int			DynGUIFxPath = 0;
	public int			DynGUIStringID = 0;

	private GameObject	mGo;
	private WEvent[]	mEvents;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, mEventName);
		LuaDLL.lua_setfield(L, -2, "event");
		
		LuaDLL.lua_pushinteger(L, (int)mEventType);
		LuaDLL.lua_setfield(L, -2, "type");

		LuaDLL.lua_pushinteger(L, DynGUIFxPath);
		LuaDLL.lua_setfield(L, -2, "fxPath");

		LuaDLL.lua_pushinteger(L, DynGUIStringID);
		LuaDLL.lua_setfield(L, -2, "stringID");
	}

	protected override void AddEventToLua(System.IntPtr L)
 	{
		LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
	}
	
	public override string GetEventType()
	{
		return "CGLuaEventPlayOther";
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();

		// Until SetEvent has run, mEvents is null and this class never finishes the event.
		if(null != mEvents)
		{
			foreach(WEvent evt in mEvents)
			{
				// Any unfinished component ends the check for this frame. An empty array passes
				// the loop, so OnFinish runs on the next update.
				if(!evt.IsFinish())
				{
					return;
				}
			}

			OnFinish();
		}
	}

	/// <summary>
	/// Stores the object and its WEvent components, including any on the object itself, and gives
	/// each component this event's drama.
	/// </summary>
	public void SetEvent(GameObject go)
	{
		mGo = go;
		mEvents = go.GetComponentsInChildren<WEvent>();
		foreach(WEvent evt in mEvents)
		{
			evt.SetDrama(mDrama);
		}
	}

}
