/*
 * Routes NGUI input and widget events for a UI subtree to functions in a Lua message table.
 * SetMsgTable supplies two registry references, the message table and the instance passed first to
 * every call; until it runs, CallLuaBegin refuses all calls. When the static useGlobalNotify is
 * set, OnNotify finds the nearest handler above the sender and _OnNotify dispatches by event name.
 * Otherwise Touch wires UIEventListener delegates and GUIKeyInputDeliver events onto child
 * objects, with GUITouch recording which handler owns each object. Every Lua call goes through the
 * CallLuaBegin and CallLuaEnd pair, and Update may call a tick function.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIMsgHandler : MonoBehaviour
{
	private sealed class FUNCMASK
	{
		/// <summary>
		/// Bit in m_funcmask meaning the message table has a tick function; Update skips all Lua
		/// work when the bit is clear.
		/// </summary>
		public static int ONTICK = 1;
	}

	public string m_LuaFile;

	public static bool useGlobalNotify = false;

	private static Dictionary<string, int> jt;

	/// <summary>
	/// Registry references owned by this handler: the message table, whose fields are looked up by
	/// event name, and the instance pushed as the first argument of every call. Both may hold the
	/// same reference, which is then released only once.
	/// </summary>
	private int m_luaTableRef = LuaDLL.LUA_NOREF;

	private int m_luaInstanceRef = LuaDLL.LUA_NOREF;

	private int m_tickCount = -1;

	/// <summary>
	/// Starts with every bit set, so before SetMsgTable runs, Update still tries a tick and
	/// CallLuaBegin turns it away because the references are unset.
	/// </summary>
	private int m_funcmask = 2147483647;

	/// <summary>
	/// This is the global path. It does nothing unless useGlobalNotify is set, returns when go is
	/// null, and leaves objects carrying a UIButtonMessage alone. GetComponentInParent starts at go
	/// itself, so a handler on the sending object takes the event before any ancestor.
	/// </summary>
	public static void OnNotify(GameObject go, string funcName, object obj, object param)
	{
		if (!GUIMsgHandler.useGlobalNotify || go == null)
		{
			return;
		}
		UIButtonMessage component = go.GetComponent<UIButtonMessage>();
		if (component != null)
		{
			return;
		}
		GUIMsgHandler componentInParent = go.GetComponentInParent<GUIMsgHandler>();
		if (componentInParent != null)
		{
			componentInParent._OnNotify(go, funcName, obj, param);
		}
	}

	/// <summary>
	/// Dispatches by event name to the same handlers the listener path uses. obj carries the event
	/// payload and param a second one, and names not listed are ignored.
	/// </summary>
	private void _OnNotify(GameObject go, string funcName, object obj, object param)
	{
		string text = funcName;
		switch (text)
		{
		case "OnClick":
			this.OnClickHandle(go);
			break;
		case "OnLongPress":
			// For names with a value payload, obj must box exactly that type (bool, KeyCode,
			// Vector2, int), because an unboxing cast of null or of another type throws; reference
			// payloads go through as instead.
			this.OnLongPressHandle(go, (bool)obj);
			break;
		case "OnDoubleClick":
			this.OnDoubleClickHandle(go);
			break;
		case "OnPress":
			this.OnPressHandle(go, (bool)obj);
			break;
		case "OnKey":
			this.OnKeyHandle(go, (KeyCode)obj);
			break;
		case "OnDragStart":
			this.OnDragStartHandle(go);
			break;
		case "OnDrag":
			this.OnDragHandle(go, (Vector2)obj);
			break;
		case "OnDragOver":
			this.OnDragOverHandle(go, obj as GameObject);
			break;
		case "OnDragOut":
			this.OnDragOutHandle(go, obj as GameObject);
			break;
		case "OnDragEnd":
			this.OnDragEndHandle(go);
			break;
		case "OnHover":
			this.OnHoverHandle(go, (bool)obj);
			break;
		// A link click reports the clicked object in obj, so obj, not go, is passed on as the
		// click target.
		case "onLinkClicked":
			this.OnClickHandle(obj as GameObject);
			break;
		case "UIInputSubmit":
			this.OnSubmitHandle(obj as UIInput);
			break;
		case "UIInputChange":
			this.OnTextChangeHandle(obj as UIInput);
			break;
		case "UIToggleChange":
			this.OnToggleHandle(obj as UIToggle);
			break;
		case "UIToggleExChange":
			this.OnToggleExHandle(obj as UIToggleEx);
			break;
		case "UIProgressBarChange":
			this.OnProgressBarHandle(obj as UIProgressBar);
			break;
		case "UIPopupListChange":
			this.OnPopupListHandle(obj as UIPopupList);
			break;
		case "SpringPanelFinishedEx":
			this.OnSpringPanelHandle(SpringPanel.current, (int)obj, (Vector3)param);
			break;
		case "UITweenerFinished":
			// A finished tween is forwarded only when its object has a BoxCollider or a
			// UIPlayTween.
			if (go.GetComponent<BoxCollider>() != null || go.GetComponent<UIPlayTween>() != null)
			{
				this.OnTweenerFinishHandle(obj as UITweener);
			}
			break;
		case "UIPlayTweenOnFinished":
			this.OnPlayTweenFinishHandle(obj as UIPlayTween);
			break;
		case "ScrollViewOnDragStarted":
			this.ScrollViewOnDragStartedHandle(go, (bool)obj);
			break;
		case "ScrollViewOnDragFinished":
			this.ScrollViewOnDragFinishedHandle(go, (bool)obj);
			break;
		}
	}

	/// <summary>
	/// Replaces the message table and instance: it releases the references held so far, takes over
	/// the new ones, then probes once for a tick function. With no Lua state it returns early and
	/// the new references are not stored.
	/// </summary>
	public void SetMsgTable(int msgTableRef, int instanceRef)
	{
		if (wLua.L == null)
		{
			return;
		}
		IntPtr l = wLua.L.L;
		if (this.m_luaTableRef != LuaDLL.LUA_NOREF)
		{
			LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
		}
		// Skipped when the instance reference equals the table reference, since that slot was just
		// released above and must not be unreferenced twice.
		if (this.m_luaInstanceRef != this.m_luaTableRef && this.m_luaInstanceRef != LuaDLL.LUA_NOREF)
		{
			LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
		}
		this.m_luaTableRef = msgTableRef;
		this.m_luaInstanceRef = instanceRef;
		this.m_funcmask = 2147483647;
		// Pushes the table and its tick field and clears the ONTICK bit unless tick is a function.
		// It then pops both values, so the stack ends as it began.
		LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
		LuaDLL.lua_getfield(l, -1, "tick");
		if (!LuaDLL.lua_isfunction(l, -1))
		{
			this.m_funcmask &= ~GUIMsgHandler.FUNCMASK.ONTICK;
		}
		LuaDLL.lua_pop(l, 2);
	}

	/// <summary>
	/// This is the listener path. It is a no-op while global notify is on, so the two paths never
	/// both deliver. GetComponentsInChildren with true includes inactive children and go itself.
	/// </summary>
	private void TouchOrNot(GameObject go, bool isTouch)
	{
		if (GUIMsgHandler.useGlobalNotify)
		{
			return;
		}
		Component[] componentsInChildren = go.GetComponentsInChildren<Component>(true);
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			Component component = componentsInChildren[i];
			// Only objects with a BoxCollider, UIProgressBar, SpringPanel, UIScrollView or
			// UIPlayTween are wired. An object with two such components is visited twice;
			// _TouchOne tolerates this because it removes the owner's delegates before adding its
			// own.
			if (!(component as BoxCollider == null) || !(component as UIProgressBar == null) || !(component as SpringPanel == null) || !(component as UIScrollView == null) || !(component as UIPlayTween == null))
			{
				if (isTouch)
				{
					this._TouchOne(component.gameObject);
				}
				else
				{
					this._UnTouchOne(component.gameObject);
				}
			}
		}
	}

	public void Touch(GameObject go)
	{
		this.TouchOrNot(go, true);
	}

	public void UnTouch(GameObject go)
	{
		this.TouchOrNot(go, false);
	}

	/// <summary>
	/// Takes ownership of one object. The GUITouch marker names the handler whose delegates are
	/// attached, and the previous owner's delegates are removed first, so each object reports to
	/// one handler at a time. Example: touched by handler A, then by B, the object ends up calling
	/// only B.
	/// </summary>
	protected void _TouchOne(GameObject go)
	{
		UIButtonMessage component = go.GetComponent<UIButtonMessage>();
		if (component != null)
		{
			return;
		}
		UIEventListener uIEventListener = UIEventListener.Get(go);
		GUITouch gUITouch = go.GetComponent<GUITouch>();
		if (gUITouch != null)
		{
			if (gUITouch.msgHandler != null)
			{
				gUITouch.msgHandler._RemoveHandler(uIEventListener);
			}
		}
		else
		{
			gUITouch = go.AddComponent<GUITouch>();
		}
		gUITouch.msgHandler = this;
		this._AddHandler(uIEventListener);
	}

	/// <summary>
	/// Detaches whichever handler owns the object and clears the marker; the GUITouch and
	/// UIEventListener components stay on the object.
	/// </summary>
	protected void _UnTouchOne(GameObject go)
	{
		UIEventListener eventListener = UIEventListener.Get(go);
		GUITouch gUITouch = go.GetComponent<GUITouch>();
		if (gUITouch != null)
		{
			if (gUITouch.msgHandler != null)
			{
				gUITouch.msgHandler._RemoveHandler(eventListener);
			}
			gUITouch.msgHandler = null;
		}
	}

	/// <summary>
	/// Chains this handler's methods onto the listener's existing delegates with Delegate.Combine,
	/// leaving other subscribers in place. It then adds a GUIKeyInputDeliver if needed and
	/// subscribes to its widget events.
	/// </summary>
	protected void _AddHandler(UIEventListener eventListener)
	{
		eventListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(eventListener.onClick, new UIEventListener.VoidDelegate(this.OnClickHandle));
		eventListener.onDoubleClick = (UIEventListener.VoidDelegate)Delegate.Combine(eventListener.onDoubleClick, new UIEventListener.VoidDelegate(this.OnDoubleClickHandle));
		eventListener.onPress = (UIEventListener.BoolDelegate)Delegate.Combine(eventListener.onPress, new UIEventListener.BoolDelegate(this.OnPressHandle));
		eventListener.onKey = (UIEventListener.KeyCodeDelegate)Delegate.Combine(eventListener.onKey, new UIEventListener.KeyCodeDelegate(this.OnKeyHandle));
		eventListener.onDragStart = (UIEventListener.VoidDelegate)Delegate.Combine(eventListener.onDragStart, new UIEventListener.VoidDelegate(this.OnDragStartHandle));
		eventListener.onDrag = (UIEventListener.VectorDelegate)Delegate.Combine(eventListener.onDrag, new UIEventListener.VectorDelegate(this.OnDragHandle));
		eventListener.onDragOver = (UIEventListener.ObjectDelegate)Delegate.Combine(eventListener.onDragOver, new UIEventListener.ObjectDelegate(this.OnDragOverHandle));
		eventListener.onDragOut = (UIEventListener.ObjectDelegate)Delegate.Combine(eventListener.onDragOut, new UIEventListener.ObjectDelegate(this.OnDragOutHandle));
		eventListener.onDragEnd = (UIEventListener.VoidDelegate)Delegate.Combine(eventListener.onDragEnd, new UIEventListener.VoidDelegate(this.OnDragEndHandle));
		eventListener.onLongPress = (UIEventListener.BoolDelegate)Delegate.Combine(eventListener.onLongPress, new UIEventListener.BoolDelegate(this.OnLongPressHandle));
		eventListener.OnScrollViewOnDragStarted = (UIEventListener.BoolDelegate)Delegate.Combine(eventListener.OnScrollViewOnDragStarted, new UIEventListener.BoolDelegate(this.ScrollViewOnDragStartedHandle));
		eventListener.OnScrollViewOnDragFinished = (UIEventListener.BoolDelegate)Delegate.Combine(eventListener.OnScrollViewOnDragFinished, new UIEventListener.BoolDelegate(this.ScrollViewOnDragFinishedHandle));
		// Hover is wired only when the UI camera uses the mouse. _RemoveHandler tests the same
		// flag, so adds and removes stay paired while the flag is unchanged.
		if (GUIRoot.GetUICamera().useMouse)
		{
			eventListener.onHover = (UIEventListener.BoolDelegate)Delegate.Combine(eventListener.onHover, new UIEventListener.BoolDelegate(this.OnHoverHandle));
		}
		// The deliver component hooks its sibling widgets in its own Awake, covering input,
		// toggle, bar, popup list, spring panel and tween callbacks that the listener does not
		// report.
		GUIKeyInputDeliver gUIKeyInputDeliver = eventListener.gameObject.GetComponent<GUIKeyInputDeliver>();
		if (gUIKeyInputDeliver == null)
		{
			gUIKeyInputDeliver = eventListener.gameObject.AddComponent<GUIKeyInputDeliver>();
		}
		gUIKeyInputDeliver.OnSubmitHandle += new GUIKeyInputDeliver.KeyDeliverHandler(this.OnSubmitHandle);
		gUIKeyInputDeliver.OnChangeHandle += new GUIKeyInputDeliver.KeyDeliverHandler(this.OnTextChangeHandle);
		gUIKeyInputDeliver.OnToggleHandle += new GUIKeyInputDeliver.ToggleDeliverHandler(this.OnToggleHandle);
		gUIKeyInputDeliver.OnToggleExHandle += new GUIKeyInputDeliver.ToggleExDeliverHandler(this.OnToggleExHandle);
		gUIKeyInputDeliver.OnProgressBarHandle += new GUIKeyInputDeliver.ProgressBarDeliverHandler(this.OnProgressBarHandle);
		gUIKeyInputDeliver.OnPopupListHandle += new GUIKeyInputDeliver.PopupListDeliverHandler(this.OnPopupListHandle);
		gUIKeyInputDeliver.OnSpringPanelHandle += new GUIKeyInputDeliver.SpringPanelDeliverHandler(this.OnSpringPanelHandle);
		gUIKeyInputDeliver.OnTweenerHandle += new GUIKeyInputDeliver.TweenerDeliverHandler(this.OnTweenerFinishHandle);
		gUIKeyInputDeliver.OnPlayTweenHandle += new GUIKeyInputDeliver.PlayerTweenDeliverHandler(this.OnPlayTweenFinishHandle);
	}

	/// <summary>
	/// Delegate.Remove with a freshly built delegate works because delegate equality compares
	/// target and method, so only entries pointing at this handler are taken out.
	/// </summary>
	protected void _RemoveHandler(UIEventListener eventListener)
	{
		eventListener.onClick = (UIEventListener.VoidDelegate)Delegate.Remove(eventListener.onClick, new UIEventListener.VoidDelegate(this.OnClickHandle));
		eventListener.onDoubleClick = (UIEventListener.VoidDelegate)Delegate.Remove(eventListener.onDoubleClick, new UIEventListener.VoidDelegate(this.OnDoubleClickHandle));
		eventListener.onPress = (UIEventListener.BoolDelegate)Delegate.Remove(eventListener.onPress, new UIEventListener.BoolDelegate(this.OnPressHandle));
		eventListener.onKey = (UIEventListener.KeyCodeDelegate)Delegate.Remove(eventListener.onKey, new UIEventListener.KeyCodeDelegate(this.OnKeyHandle));
		eventListener.onDragStart = (UIEventListener.VoidDelegate)Delegate.Remove(eventListener.onDragStart, new UIEventListener.VoidDelegate(this.OnDragStartHandle));
		eventListener.onDrag = (UIEventListener.VectorDelegate)Delegate.Remove(eventListener.onDrag, new UIEventListener.VectorDelegate(this.OnDragHandle));
		eventListener.onDragOver = (UIEventListener.ObjectDelegate)Delegate.Remove(eventListener.onDragOver, new UIEventListener.ObjectDelegate(this.OnDragOverHandle));
		eventListener.onDragOut = (UIEventListener.ObjectDelegate)Delegate.Remove(eventListener.onDragOut, new UIEventListener.ObjectDelegate(this.OnDragOutHandle));
		eventListener.onDragEnd = (UIEventListener.VoidDelegate)Delegate.Remove(eventListener.onDragEnd, new UIEventListener.VoidDelegate(this.OnDragEndHandle));
		eventListener.onLongPress = (UIEventListener.BoolDelegate)Delegate.Remove(eventListener.onLongPress, new UIEventListener.BoolDelegate(this.OnLongPressHandle));
		eventListener.OnScrollViewOnDragStarted = (UIEventListener.BoolDelegate)Delegate.Remove(eventListener.OnScrollViewOnDragStarted, new UIEventListener.BoolDelegate(this.ScrollViewOnDragStartedHandle));
		eventListener.OnScrollViewOnDragFinished = (UIEventListener.BoolDelegate)Delegate.Remove(eventListener.OnScrollViewOnDragFinished, new UIEventListener.BoolDelegate(this.ScrollViewOnDragFinishedHandle));
		if (GUIRoot.GetUICamera().useMouse)
		{
			eventListener.onHover = (UIEventListener.BoolDelegate)Delegate.Remove(eventListener.onHover, new UIEventListener.BoolDelegate(this.OnHoverHandle));
		}
		GUIKeyInputDeliver component = eventListener.gameObject.GetComponent<GUIKeyInputDeliver>();
		if (component != null)
		{
			component.OnSubmitHandle -= new GUIKeyInputDeliver.KeyDeliverHandler(this.OnSubmitHandle);
			component.OnChangeHandle -= new GUIKeyInputDeliver.KeyDeliverHandler(this.OnTextChangeHandle);
			component.OnToggleHandle -= new GUIKeyInputDeliver.ToggleDeliverHandler(this.OnToggleHandle);
			component.OnToggleExHandle -= new GUIKeyInputDeliver.ToggleExDeliverHandler(this.OnToggleExHandle);
			component.OnProgressBarHandle -= new GUIKeyInputDeliver.ProgressBarDeliverHandler(this.OnProgressBarHandle);
			component.OnPopupListHandle -= new GUIKeyInputDeliver.PopupListDeliverHandler(this.OnPopupListHandle);
			component.OnSpringPanelHandle -= new GUIKeyInputDeliver.SpringPanelDeliverHandler(this.OnSpringPanelHandle);
			component.OnTweenerHandle -= new GUIKeyInputDeliver.TweenerDeliverHandler(this.OnTweenerFinishHandle);
			component.OnPlayTweenHandle -= new GUIKeyInputDeliver.PlayerTweenDeliverHandler(this.OnPlayTweenFinishHandle);
		}
	}

	private void Start()
	{
	}

	/// <summary>
	/// Calls the Lua tick function with the instance and this object's name, gated by the ONTICK
	/// bit and by m_tickCount.
	/// </summary>
	private void Update()
	{
		if ((this.m_funcmask & GUIMsgHandler.FUNCMASK.ONTICK) == 0)
		{
			return;
		}
		// m_tickCount sets the frame interval. A value of 0 runs every frame and skips the modulo,
		// avoiding a division by zero; 3 runs on frames 3, 6, 9. The default -1 also runs every
		// frame, since any frame count modulo -1 is 0.
		if (this.m_tickCount != 0 && Time.frameCount % this.m_tickCount != 0)
		{
			return;
		}
		if (!this.CallLuaBegin(base.gameObject, "tick", false))
		{
			return;
		}
		this.CallLuaEnd(0);
	}

	/// <summary>
	/// Releases both registry references by the same rule as SetMsgTable and resets them, so any
	/// later CallLuaBegin returns false.
	/// </summary>
	private void OnDestroy()
	{
		if (wLua.L == null)
		{
			return;
		}
		IntPtr l = wLua.L.L;
		if (this.m_luaTableRef != LuaDLL.LUA_NOREF)
		{
			LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
		}
		if (this.m_luaInstanceRef != this.m_luaTableRef && this.m_luaInstanceRef != LuaDLL.LUA_NOREF)
		{
			LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
		}
		this.m_luaInstanceRef = (this.m_luaTableRef = LuaDLL.LUA_NOREF);
	}

	/// <summary>
	/// Starts a Lua call and leaves the stack as message table, function, instance, then one
	/// argument for the sender. The caller pushes any extra arguments and must finish with
	/// CallLuaEnd; on a false return the stack is back at its entry height and nothing is called.
	/// With checkObjFunc the lookup tries luafunc plus Obj first, which receives the GameObject
	/// itself. Only if that field is nil does it fall back to luafunc, which receives the object's
	/// name.
	/// </summary>
	private bool CallLuaBegin(GameObject go, string luafunc, bool checkObjFunc = false)
	{
		if (wLua.L == null)
		{
			return false;
		}
		if (this.m_luaTableRef == LuaDLL.LUA_NOREF || this.m_luaInstanceRef == LuaDLL.LUA_NOREF)
		{
			return false;
		}
		IntPtr l = wLua.L.L;
		bool flag = checkObjFunc;
		int num = LuaDLL.lua_gettop(l);
		LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
		// Example: OnClickHandle asks for onClick with checkObjFunc. A table defining onClickObj
		// gets (instance, GameObject), one defining only onClick gets (instance, name), and one
		// defining neither gets no call.
		LuaDLL.lua_getfield(l, -1, (!checkObjFunc) ? luafunc : (luafunc + "Obj"));
		if (LuaDLL.lua_isnil(l, -1))
		{
			if (!checkObjFunc)
			{
				LuaDLL.lua_settop(l, num);
				return false;
			}
			flag = false;
			LuaDLL.lua_pop(l, 1);
			LuaDLL.lua_getfield(l, -1, luafunc);
			if (LuaDLL.lua_isnil(l, -1))
			{
				LuaDLL.lua_settop(l, num);
				return false;
			}
		}
		LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
		if (!flag)
		{
			LuaDLL.lua_pushstring(l, go.name);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(l, go);
		}
		return true;
	}

	/// <summary>
	/// Calls the pushed function with the instance, the sender argument and exteraParamCount more
	/// values. It then pops one slot, where CallLuaBegin left the message table beneath the
	/// function. It must only follow a true return from CallLuaBegin.
	/// </summary>
	private void CallLuaEnd(int exteraParamCount)
	{
		IntPtr l = wLua.L.L;
		wLua.L.Call(2 + exteraParamCount);
		LuaDLL.lua_pop(l, 1);
	}

	public void OnClickHandle(GameObject go)
	{
		if (this.CallLuaBegin(go, "onClick", true))
		{
			this.CallLuaEnd(0);
		}
	}

	public void OnDoubleClickHandle(GameObject go)
	{
		if (this.CallLuaBegin(go, "onDoubleClick", false))
		{
			this.CallLuaEnd(0);
		}
	}

	public void OnPressHandle(GameObject go, bool state)
	{
		if (this.CallLuaBegin(go, "onPress", true))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, state);
			this.CallLuaEnd(1);
		}
	}

	public void OnLongPressHandle(GameObject go, bool isFinished)
	{
		if (this.CallLuaBegin(go, "onLongPress", true))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, isFinished);
			this.CallLuaEnd(1);
		}
	}

	public void ScrollViewOnDragStartedHandle(GameObject go, bool bDoRestrict)
	{
		if (this.CallLuaBegin(go, "ScrollViewOnDragStarted", true))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, bDoRestrict);
			this.CallLuaEnd(1);
		}
	}

	public void ScrollViewOnDragFinishedHandle(GameObject go, bool bDoRestrict)
	{
		if (this.CallLuaBegin(go, "ScrollViewOnDragFinished", true))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, bDoRestrict);
			this.CallLuaEnd(1);
		}
	}

	public void OnKeyHandle(GameObject go, KeyCode key)
	{
		if (this.CallLuaBegin(go, "onKey", false))
		{
			// Lua receives the KeyCode's integer value as a number.
			LuaDLL.lua_pushnumber(wLua.L.L, (double)((int)key));
			this.CallLuaEnd(1);
		}
	}

	/// <summary>
	/// Hover never reaches Lua; it only logs, and only when the UI debug toggle is on and isHover
	/// is true.
	/// </summary>
	public void OnHoverHandle(GameObject go, bool isHover)
	{
		if (EntryPoint.Instance.IsUIDebugToggle() && isHover)
		{
			UnityEngine.Debug.Log("GUI OnHover : " + base.name + " 's " + go.name, go);
		}
	}

	private void OnSubmitHandle(UIInput textControl)
	{
		GameObject gameObject = textControl.gameObject;
		if (this.CallLuaBegin(gameObject, "onSubmit", false))
		{
			// Pushes the UIInput component itself as the extra argument, after the sender's name.
			LuaStatic.AddGameObject2Lua(wLua.L.L, textControl);
			this.CallLuaEnd(1);
		}
	}

	private void OnTextChangeHandle(UIInput textControl)
	{
		GameObject gameObject = textControl.gameObject;
		if (this.CallLuaBegin(gameObject, "onTextChange", false))
		{
			LuaDLL.lua_pushstring(wLua.L.L, textControl.value);
			this.CallLuaEnd(1);
		}
	}

	private void OnToggleHandle(UIToggle toggle)
	{
		GameObject gameObject = toggle.gameObject;
		if (this.CallLuaBegin(gameObject, "onToggle", false))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, toggle.value);
			this.CallLuaEnd(1);
		}
	}

	private void OnToggleExHandle(UIToggleEx toggle)
	{
		GameObject gameObject = toggle.gameObject;
		// Uses the same onToggle name as OnToggleHandle, so Lua cannot tell the two toggle types
		// apart by function name.
		if (this.CallLuaBegin(gameObject, "onToggle", false))
		{
			LuaDLL.lua_pushboolean(wLua.L.L, toggle.value);
			this.CallLuaEnd(1);
		}
	}

	private void OnProgressBarHandle(UIProgressBar progressBar)
	{
		GameObject gameObject = progressBar.gameObject;
		if (this.CallLuaBegin(gameObject, "onScroll", false))
		{
			LuaDLL.lua_pushnumber(wLua.L.L, (double)progressBar.value);
			this.CallLuaEnd(1);
		}
	}

	private void OnPopupListHandle(UIPopupList list)
	{
		GameObject gameObject = list.gameObject;
		if (this.CallLuaBegin(gameObject, "onSelect", false))
		{
			LuaDLL.lua_pushstring(wLua.L.L, list.value);
			// Two extra arguments follow the name: the selected text and its index as an integer.
			LuaDLL.lua_pushinteger(wLua.L.L, (int)list.selectIndex);
			this.CallLuaEnd(2);
		}
	}

	private void OnSpringPanelHandle(SpringPanel spring, int type, Vector3 pos)
	{
		GameObject gameObject = spring.gameObject;
		if (this.CallLuaBegin(gameObject, "onSpringFinish", false))
		{
			// Lua receives the instance and the name, then three extras: the spring object itself,
			// the type as a number and the position as a vector.
			LuaStatic.AddGameObject2Lua(wLua.L.L, gameObject);
			LuaDLL.lua_pushnumber(wLua.L.L, (double)type);
			LuaStatic.WriteVector3ToLua(wLua.L.L, pos);
			this.CallLuaEnd(3);
		}
	}

	private void OnDragStartHandle(GameObject go)
	{
		if (this.CallLuaBegin(go, "onDragStart", false))
		{
			this.CallLuaEnd(0);
		}
	}

	private void OnDragHandle(GameObject go, Vector2 delta)
	{
		if (this.CallLuaBegin(go, "onDrag", false))
		{
			// The drag delta goes out as two numbers, x then y.
			LuaDLL.lua_pushnumber(wLua.L.L, (double)delta.x);
			LuaDLL.lua_pushnumber(wLua.L.L, (double)delta.y);
			this.CallLuaEnd(2);
		}
	}

	private void OnDragOverHandle(GameObject go, GameObject draggedGo)
	{
		if (this.CallLuaBegin(go, "onDragOver", false))
		{
			LuaStatic.AddGameObject2Lua(wLua.L.L, draggedGo);
			this.CallLuaEnd(1);
		}
	}

	private void OnDragOutHandle(GameObject go, GameObject draggedGo)
	{
		if (this.CallLuaBegin(go, "onDragOut", false))
		{
			LuaStatic.AddGameObject2Lua(wLua.L.L, draggedGo);
			this.CallLuaEnd(1);
		}
	}

	private void OnDragEndHandle(GameObject go)
	{
		if (this.CallLuaBegin(go, "onDragEnd", false))
		{
			this.CallLuaEnd(0);
		}
	}

	private void OnTweenerFinishHandle(UITweener tweener)
	{
		if (this.CallLuaBegin(tweener.gameObject, "onTweenerFinish", false))
		{
			// The tween's identity string is the one extra argument.
			LuaDLL.lua_pushstring(wLua.L.L, tweener.identity);
			this.CallLuaEnd(1);
		}
	}

	private void OnPlayTweenFinishHandle(UIPlayTween playTween)
	{
		if (this.CallLuaBegin(playTween.gameObject, "onPlayTweenFinish", false))
		{
			this.CallLuaEnd(0);
		}
	}
}
