/*
 * Exposes a Unity UIScrollList component to Lua as a set of C callbacks that Lua calls with the
 * list object in stack slot 1. Initialize is called once per setup phase: Register builds the
 * method table and hands it to RegisterClassTable, and SetMtLink later fetches that class table,
 * builds a named metatable with a __gc handler, passes it through the Lua global createcstable,
 * and publishes it in package.loaded and, when the short name is valid, as a global. Indices cross
 * the boundary shifted by one, so Lua sees 1-based positions while the component works 0-based.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
namespace LuaGenerated
{
    public class LuaUIScrollList
    {
        /// <summary>
        /// This holds a reference to the same dictionary as LuaStatic.objs, not a copy, so entries
        /// added through either name are seen by both.
        /// </summary>
        public static readonly Dictionary<Int64, object> objs = LuaInterface.LuaStatic.objs;


        /// <summary>
        /// Pushes CellSize as a Lua integer and returns 1, the number of results left on the Lua
        /// stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_CellSize(IntPtr L)
        {
            try
            {
                
                UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
                // A first argument that is nil or is not a UIScrollList is reported with a
                // traceback message and raised as a Lua error rather than dereferenced.
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }	
                LuaDLL.lua_pushinteger(L, obj.CellSize);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any managed exception is turned into a Lua error here, so it is not thrown back
                // across the native callback boundary.
                return LuaDLL.wlua_error(L,e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_CellSize(IntPtr L)
        {
            try
            {
                
                UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }	
                // Lua's lua_tointeger yields 0 for a value that is not a number, so a bad second
                // argument sets CellSize to 0 rather than failing.
                obj.CellSize = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }		
        /// <summary>
        /// Each extra_ wrapper adds the try/catch that the matching implementation further down
        /// lacks; Register binds these wrappers, not the bare methods, under the plain method
        /// names.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_setCount(IntPtr L)
        {
            try
            {   			
                return setCount(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_setUpdateFunc(IntPtr L)
        {
            try
            {   			
                return setUpdateFunc(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_getItem(IntPtr L)
        {
            try
            {   			
                return getItem(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_getFirstIndex(IntPtr L)
        {
            try
            {   			
                return getFirstIndex(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_setFirstIndex(IntPtr L)
        {
            try
            {   			
                return setFirstIndex(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_setFirstIndexOrToEnd(IntPtr L)
        {
            try
            {   			
                return setFirstIndexOrToEnd(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_clear(IntPtr L)
        {
            try
            {   			
                return clear(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_forceUpdate(IntPtr L)
        {
            try
            {   			
                return forceUpdate(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_forceMoved(IntPtr L)
        {
            try
            {   			
                return forceMoved(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_scrollToBegin(IntPtr L)
        {
            try
            {   			
                return scrollToBegin(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int extra_scrollToEnd(IntPtr L)
        {
            try
            {   			
                return scrollToEnd(L);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// SetMtLink reads back the class table that Register stores, so the LUA_REGISTER phase has
        /// to run before LUA_SET_MTLINK for this type.
        /// </summary>
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:  Register(L);break;
                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L);break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UIScrollList));break;
                default: break;
            }
        }
        public static void Register(IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIScrollList_");
			// Each following pushcfunction/setcfuncfield pair stores one callback into this new
			// table, which sits at -2 once the function is pushed.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_CellSize);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_CellSize");
			LuaDLL.lua_pushcfunction(L, set_CellSize);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_CellSize");
			LuaDLL.lua_pushcfunction(L, extra_setCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "setCount");
			LuaDLL.lua_pushcfunction(L, extra_setUpdateFunc);
			LuaDLL.wlua_setcfuncfield(L, -2, "setUpdateFunc");
			LuaDLL.lua_pushcfunction(L, extra_getItem);
			LuaDLL.wlua_setcfuncfield(L, -2, "getItem");
			LuaDLL.lua_pushcfunction(L, extra_getFirstIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "getFirstIndex");
			LuaDLL.lua_pushcfunction(L, extra_setFirstIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "setFirstIndex");
			LuaDLL.lua_pushcfunction(L, extra_setFirstIndexOrToEnd);
			LuaDLL.wlua_setcfuncfield(L, -2, "setFirstIndexOrToEnd");
			LuaDLL.lua_pushcfunction(L, extra_clear);
			LuaDLL.wlua_setcfuncfield(L, -2, "clear");
			LuaDLL.lua_pushcfunction(L, extra_forceUpdate);
			LuaDLL.wlua_setcfuncfield(L, -2, "forceUpdate");
			LuaDLL.lua_pushcfunction(L, extra_forceMoved);
			LuaDLL.wlua_setcfuncfield(L, -2, "forceMoved");
			LuaDLL.lua_pushcfunction(L, extra_scrollToBegin);
			LuaDLL.wlua_setcfuncfield(L, -2, "scrollToBegin");
			LuaDLL.lua_pushcfunction(L, extra_scrollToEnd);
			LuaDLL.wlua_setcfuncfield(L, -2, "scrollToEnd");
			LuaInterface.LuaStatic.RegisterClassTable(L,typeof(UIScrollList));
			// Pops the method table pushed by lua_newtable above.
			LuaDLL.lua_pop(L,1);
		}






        public static void SetMtLink(IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIScrollList_");
			LuaInterface.LuaStatic.GetClassTable(L,typeof(UIScrollList));
			// When a class metatable exists, it is attached to the class table and popped by
			// lua_setmetatable.
			if(LuaInterface.LuaStatic.GetClassMetatable(L,typeof(UIScrollList)))
				LuaDLL.lua_setmetatable(L, -2);

			// Stack from here: class table C, then this new table M, which gets the type name and
			// the __gc handler.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIScrollList");
			LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // The third table P is the metatable that createcstable fills; the three pushvalue(-4)
            // calls copy C, M and P in that order as its arguments.
            LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// Called with 3 arguments and 0 results, so after it returns the stack is back to C,
			// M, P.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Sets P as the metatable of M and pops P, leaving C, M.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// With package and package.loaded pushed, -3 is M, so require("UIScrollList") returns
			// M.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIScrollList");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIScrollList"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIScrollList");
            }
			// A further copy of M is passed to RegisterUserdataMetatable; the pop of 5 then clears
			// C, M, package, loaded and that copy.
			LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIScrollList));
			LuaDLL.lua_pop(L, 5);
		}



		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int setCount(IntPtr L)
		{			
            UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
            if (obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
			}	
			// No index shift here because this is a count, not a position; a non-number gives 0,
			// the same value clear passes.
			int count = (int)LuaDLL.lua_tointeger(L, 2);
			obj.setCount(count);
			return 0;
		}
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int setUpdateFunc(IntPtr L)
		{			
            UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
            if (obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
			}
			// The update function belongs to a GUIScrollList on the same GameObject; with no such
			// component the call silently does nothing.
			GUIScrollList guiScrollList = obj.gameObject.GetComponent<GUIScrollList>();
			if (guiScrollList == null)
			{
				return 0;
			}
			// Only a function is stored; any other second argument leaves mUpdateFuncRef as it
			// was.
			if (LuaDLL.lua_isfunction(L,2))
			{
				// luaL_ref pops the copied function and keeps it alive in the registry, returning
				// the integer handle stored on the component.
				LuaDLL.lua_pushvalue(L, 2);
				guiScrollList.mUpdateFuncRef = LuaDLL.luaL_ref(L,LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
			}
			return 0;
		}
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int getItem(IntPtr L)
        {
            if (LuaDLL.lua_gettop(L) == 2)
            {
                UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
                if (obj == null)
                {
                    // Unlike the other callbacks, a missing list returns no results instead of
                    // raising an error.
                    return 0;
                }
                int index = (int)LuaDLL.lua_tointeger(L, 2);
				// Zero, negative and non-number indices return nothing; index 3 from Lua reads
				// component item 2.
				if (index <= 0)
				{
					return 0;
				}
                Transform ret = obj.getItem(index - 1);
                // The Unity bool conversion treats a destroyed Transform as missing, just like
                // null.
                if ((bool)ret)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret.gameObject);
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                GameObject clickobj = LuaInterface.Funcs.GetObj(L, 1) as GameObject;
                if (clickobj != null)
                {
                    // Searches the clicked object and its parents for a UIScrollListItem, so a
                    // click on a child widget still finds its row.
                    UIScrollList.UIScrollListItem scrollObj = NGUITools.FindInParents<UIScrollList.UIScrollListItem>(clickobj);
                    if ((bool)scrollObj)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, scrollObj.gameObject);
						//全部-1回到lua習慣管網
						LuaDLL.lua_pushinteger(L, scrollObj.mItemIndex + 1);
                        // Returns two values, the item's GameObject and its index plus one, so
                        // mItemIndex 0 is reported as 1.
                        return 2;
                    }
                }
                
            }
            return 0;
        }
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int getFirstIndex(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			//全部-1回到lua習慣管網
			int idx = obj.getFirstIndex();
			// A component index of 0 is returned to Lua as 1.
			LuaDLL.lua_pushinteger(L, idx + 1);
			return 1;
		}
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int setFirstIndex(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			int newIdx = LuaDLL.lua_tointeger(L, 2);
			// Positions of 0 or below, including a non-number converted to 0, are ignored; Lua
			// position 5 becomes component index 4.
			if (newIdx <= 0)
			{
				return 0;
			}
			obj.setFirstIndex(newIdx - 1);
			return 0;
		}
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int setFirstIndexOrToEnd(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			int newIdx = LuaDLL.lua_tointeger(L, 2);
			// Same 1-based to 0-based conversion and rejection of values of 0 or below as
			// setFirstIndex.
			if (newIdx <= 0)
			{
				return 0;
			}
			//全部-1回到lua習慣管網
			obj.setFirstIndexOrToEnd(newIdx - 1);
			return 0;
		}
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int clear(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}			
			// Clearing is done by setting the count to 0; no separate clear call is made on the
			// component.
			obj.setCount(0);
			return 0;
		}
		/// <summary>
		/// Like the callbacks after it, this takes no further arguments, forwards to the component
		/// method of the same name and returns no results.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int forceUpdate(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}			
			obj.forceUpdate();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int forceMoved(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}			
			obj.forceMoved();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int scrollToBegin(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}			
			obj.scrollToBegin();
			return 0;
		}
		/// <summary>
		/// Only the list argument is read; nothing is pushed back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int scrollToEnd(IntPtr L)
		{			
			UIScrollList obj = LuaInterface.Funcs.GetObj(L, 1) as UIScrollList;
			if (obj == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}			
			obj.scrollToEnd();
			return 0;
		}
	
		
	}
}
