/*
 * Connects a UIScrollList on the same object to Lua and to the nearest GUIMsgHandler. Each item
 * refresh calls the Lua function held in mUpdateFuncRef. Item clicks, presses and double clicks go
 * to the handler found in Awake, or nowhere if none was found.
 */
using LuaInterface;
using UnityEngine;

public class GUIScrollList : MonoBehaviour
{
	private GUIMsgHandler mMsgHandler;

	public int mUpdateFuncRef = LuaDLL.LUA_NOREF;

	private void onUpdateItem(Transform item, int idx)
	{
		if (item && this.mUpdateFuncRef != LuaDLL.LUA_NOREF)
		{
			LuaDLL.lua_rawgeti(wLua.L.L, LuaIndexes.LUA_REGISTRYINDEX, this.mUpdateFuncRef);
			LuaStatic.AddGameObject2Lua(wLua.L.L, item.gameObject);
			// Lua indices start at 1, so C# item 0 is passed as 1.
			LuaDLL.lua_pushinteger(wLua.L.L, idx + 1);
			wLua.L.Call(2);
		}
	}

	private void OnDestroy()
	{
		if (wLua.L != null)
		{
			// luaL_unref ignores negative references such as LUA_NOREF, so nothing happens when no
			// function was set.
			LuaDLL.luaL_unref(wLua.L.L, LuaIndexes.LUA_REGISTRYINDEX, this.mUpdateFuncRef);
		}
	}

	private void Awake()
	{
		this.mMsgHandler = NGUITools.FindInParents<GUIMsgHandler>(base.gameObject);
		UIScrollList component = base.gameObject.GetComponent<UIScrollList>();
		if (component)
		{
			component.onUpdateItem += new UIScrollList.onUpdateItemDelegate(this.onUpdateItem);
			component.onClick += new UIScrollList.onClickDelegate(this._onClick);
			component.onPress += new UIScrollList.onPressDelegate(this._onPress);
			component.onDoubleClick += new UIScrollList.onDoubleClickDelegate(this._onDoubleClick);
		}
	}

	private void _onClick(GameObject go)
	{
		if (this.mMsgHandler)
		{
			this.mMsgHandler.OnClickHandle(go);
		}
	}

	private void _onPress(GameObject go, bool state)
	{
		if (this.mMsgHandler)
		{
			this.mMsgHandler.OnPressHandle(go, state);
		}
	}

	private void _onDoubleClick(GameObject go)
	{
		if (this.mMsgHandler)
		{
			this.mMsgHandler.OnDoubleClickHandle(go);
		}
	}
}
