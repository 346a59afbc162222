/*
 * Binds the GuaGuaLe component's fields and its PaintAt, MaskAll and ShowAll methods to Lua as C
 * functions. Every binding reads its target from stack slot 1 and raises a Lua error with a
 * traceback when that slot yields no GuaGuaLe. Every binding also turns any .NET exception into a
 * Lua error through wlua_error. Register collects the bindings into a class table keyed by
 * get_/set_ and method names. SetMtLink sets that class table's metatable and publishes a named
 * module table. Initialize dispatches between these two phases and the type-name registration.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated
{
    public class LuaGuaGuaLe
    {
	/// <summary>
	/// Pushes the referenced GameObject, or whatever AddGameObject2Lua pushes for null, and returns
	/// 1 to tell Lua one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_targetObj(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		// Funcs.GetObj returning null and returning a non-GuaGuaLe object both land here, because
		// the as-cast turns a mismatch into null; the same guard opens every binding in the class.
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		// Unity's overloaded == also treats a destroyed object as null, so a destroyed target is
		// pushed as null rather than as the dead object.
		if(obj.targetObj == null)
		{
			LuaStatic.AddGameObject2Lua(L, null);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(L, obj.targetObj);
		}
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2 and return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_targetObj(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		// A nil or absent second argument clears the field; anything else is cast to GameObject,
		// and a mismatched type throws InvalidCastException, which the catch turns into a Lua
		// error.
		if (!LuaDLL.lua_isnoneornil(L,2))
		{
			obj.targetObj = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
		}
		else
		{
			obj.targetObj =null;
		}
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_cam(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		if(obj.cam == null)
		{
			LuaStatic.AddGameObject2Lua(L, null);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(L, obj.cam);
		}
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_cam(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		if (!LuaDLL.lua_isnoneornil(L,2))
		{
			// A value that isn't a Camera fails the cast and surfaces as a Lua error through the
			// catch.
			obj.cam = (UnityEngine.Camera)Funcs.GetObj(L, 2);
		}
		else
		{
			obj.cam =null;
		}
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_isEnabled(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		LuaDLL.lua_pushboolean(L, obj.isEnabled);
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_isEnabled(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		// lua_toboolean follows Lua truthiness, where only nil and false give false, so passing 0
		// still sets true and a missing argument sets false.
		obj.isEnabled = LuaDLL.lua_toboolean(L, 2);
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_brushTexture(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		if(obj.brushTexture == null)
		{
			LuaStatic.AddGameObject2Lua(L, null);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(L, obj.brushTexture);
		}
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_brushTexture(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		if (!LuaDLL.lua_isnoneornil(L,2))
		{
			// The cast target is Texture2D, so another Texture subclass such as a RenderTexture
			// fails here even though it is a texture.
			obj.brushTexture = (UnityEngine.Texture2D)Funcs.GetObj(L, 2);
		}
		else
		{
			obj.brushTexture =null;
		}
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_removedRate(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		LuaDLL.lua_pushnumber(L, obj.removedRate);
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_removedRate(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		// lua_tonumber gives 0 for a value it can't convert, and the result is narrowed to a
		// float, so 0.1 is stored as the nearest single-precision value.
		obj.removedRate = (System.Single)LuaDLL.lua_tonumber(L, 2);
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_width(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		LuaDLL.lua_pushinteger(L, obj.width);
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_width(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		// A value lua_tointeger can't convert becomes 0, and the result is cast to Int32 before it
		// is stored.
		obj.width = (System.Int32)LuaDLL.lua_tointeger(L, 2);
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int get_height(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		LuaDLL.lua_pushinteger(L, obj.height);
		return 1;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int set_height(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		obj.height = (System.Int32)LuaDLL.lua_tointeger(L, 2);
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	/// <summary>
	/// Arguments sit in slots 2 to 4, so a method-style call obj:PaintAt(pos, uv, true) maps pos to
	/// the Vector3, uv to the Vector2 and true to the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int PaintAt(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
	UnityEngine.Vector3 arg0=new UnityEngine.Vector3();
	UnityEngine.Vector3 arg0_t =LuaStatic.ReadVector3FromLua(L, 2);
	arg0=arg0_t;
	UnityEngine.Vector2 arg1=new UnityEngine.Vector2();
	UnityEngine.Vector2 arg1_t =(UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 3);
	arg1=arg1_t;
		// A missing fourth argument reads as false under Lua truthiness.
		System.Boolean arg2 = (System.Boolean)LuaDLL.lua_toboolean(L, 4);
		obj.PaintAt(arg0,arg1,arg2);
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	/// <summary>
	/// MaskAll and ShowAll take no arguments beyond the target and push no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int MaskAll(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		obj.MaskAll();
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int ShowAll(IntPtr L)
	{
		try
		{
		GuaGuaLe obj=Funcs.GetObj(L, 1) as GuaGuaLe;
		if(obj==null){LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L);return 1;}
		obj.ShowAll();
		return 0;
		}
		catch(Exception e)
		{
		return LuaDLL.wlua_error(L,e);
		}
	}

        /// <summary>
        /// The caller picks the phase; a value outside the three listed cases is ignored.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(GuaGuaLe));
                    break;
            }
        }

        /// <summary>
        /// Builds the table of bindings under the metatable name GuaGuaLe_, hands it to
        /// RegisterClassTable, then pops it off the stack.
        /// </summary>
        public static void Register(IntPtr L)
        {
		    LuaDLL.setCurrentMtName("GuaGuaLe_");
            LuaDLL.lua_newtable(L);        
            // Each pair pushes a C function and stores it, under the string given, into the table
            // at -2, so a binding is reachable only under that exact key.
            LuaDLL.lua_pushcfunction(L, get_targetObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetObj");

            LuaDLL.lua_pushcfunction(L, set_targetObj);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_targetObj");

            LuaDLL.lua_pushcfunction(L, get_cam);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cam");

            LuaDLL.lua_pushcfunction(L, set_cam);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cam");

            LuaDLL.lua_pushcfunction(L, get_isEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isEnabled");

            LuaDLL.lua_pushcfunction(L, set_isEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isEnabled");

            LuaDLL.lua_pushcfunction(L, get_brushTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_brushTexture");

            LuaDLL.lua_pushcfunction(L, set_brushTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_brushTexture");

            LuaDLL.lua_pushcfunction(L, get_removedRate);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_removedRate");

            LuaDLL.lua_pushcfunction(L, set_removedRate);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_removedRate");

            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");

            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");

            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");

            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");

            LuaDLL.lua_pushcfunction(L, PaintAt);
            LuaDLL.wlua_setcfuncfield(L, -2, "PaintAt");

            LuaDLL.lua_pushcfunction(L, MaskAll);
            LuaDLL.wlua_setcfuncfield(L, -2, "MaskAll");

            LuaDLL.lua_pushcfunction(L, ShowAll);
            LuaDLL.wlua_setcfuncfield(L, -2, "ShowAll");

            LuaStatic.RegisterClassTable(L,typeof(GuaGuaLe));
        	LuaDLL.lua_pop(L, 1);

        }
        
        /// <summary>
        /// Fetches the class table, sets its metatable when one exists, and builds a second table
        /// holding name and __gc that becomes the module value.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
			LuaDLL.setCurrentMtName("GuaGuaLe_");
            LuaStatic.GetClassTable(L,typeof(GuaGuaLe));
            
			if (LuaStatic.GetClassMetatable(L, typeof(GuaGuaLe)))
			{
            	LuaDLL.lua_setmetatable(L,-2);
			}

            //create a new table that is empty, but have metatable.
        	LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "GuaGuaLe");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        	LuaDLL.lua_newtable(L);
			
            // The stack is now: fetched class table, named table, empty table, createcstable. Each
            // pushvalue(-4) copies the slot four down, which after each push is the next of those
            // three tables, so createcstable receives the class table, the named table and the
            // empty table in that order.
            LuaDLL.lua_getglobal(L,"createcstable");

			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);

			// Called with 3 arguments and 0 results, pcall pops the function and its arguments on
			// success, leaving the three tables.
			LuaDLL.lua_pcall(L, 3, 0, 0);

			// Pops the table passed as createcstable's third argument and makes it the metatable
			// of the named table.
			LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L,"package");
            LuaDLL.lua_getfield(L,-1,"loaded");
			// Slot -3 is the named table, so package.loaded.GuaGuaLe points at it and require
			// returns it.
			LuaDLL.lua_pushvalue(L,-3);
			LuaDLL.lua_setfield(L,-2,"GuaGuaLe");

			// The global is set only when the type mapper accepts the short name; the
			// package.loaded entry above is set either way.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("GuaGuaLe"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"GuaGuaLe");
			}
			// A further copy of the named table goes on top for RegisterUserdataMetatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(GuaGuaLe));

			// Pops five slots: the fetched class table, the named table, package, package.loaded
			// and the copy above, provided RegisterUserdataMetatable leaves the stack as it found
			// it.
			LuaDLL.lua_pop(L, 5);
			
        }

		/// <summary>
		/// Refers to the dictionary that LuaStatic.objs holds when this class is initialized, not a
		/// separate collection.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }

}
