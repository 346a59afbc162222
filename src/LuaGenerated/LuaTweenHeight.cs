/*
 * Exposes the TweenHeight component to Lua through static callbacks with the lua_CFunction
 * signature. Each callback takes the TweenHeight from stack slot 1, reads or writes one member or
 * calls one method, and returns the number of values it pushed. Register puts the callbacks into a
 * new method table. SetMtLink then links that class table to a metatable and publishes it in
 * package.loaded and, when allowed, as a global. Initialize runs one of these phases per call, so
 * the host must call it with LUA_REGISTER before LUA_SET_MTLINK.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaTweenHeight
	{

		
		/// <summary>
		/// Holds a reference to the same dictionary as LuaStatic.objs, not a copy, so entries added
		/// through either name are visible through both.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<Int64, object> objs = LuaInterface.LuaStatic.objs;

		
		public LuaTweenHeight()
		{
		}
		
		/// <summary>
		/// Marked as a native callback so it can be pushed with lua_pushcfunction; Lua calls it as
		/// obj:get_cachedWidget() or with the object as the first argument.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_cachedWidget(IntPtr L)

		{
			try
			{

				// The "as" cast yields null both for nil and for a userdata of another type, so
				// both cases take the "nullobj call" path below.
				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					// traceback adds the message and call stack, and lua_error then raises it;
					// lua_error normally does not return, and the return exists because C# needs a
					// value on every path.
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// A missing widget is still passed through AddGameObject2Lua, with an explicit
				// null, so Lua always gets exactly one value and the return of 1 stays correct.
				if (obj.cachedWidget == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.cachedWidget);
				}
				return 1;
			}
			catch(Exception e)
			{
				// A managed exception must not unwind through native Lua frames, so every
				// exception is caught here and turned into a Lua error; wlua_error's result
				// becomes the callback's return value.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_height(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Getters push one value and return 1, which is how many results Lua sees.
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.height);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_height(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Setters read the new value from slot 2, after the object in slot 1, and return 0
				// because they push nothing; a non-numeric argument is read by lua_tointeger as 0
				// under standard Lua rules.
				obj.height = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_value(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.value);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_value(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Same pattern as set_height: slot 1 holds the object, slot 2 the value, and the
				// setter pushes no results.
				obj.value = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_from(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.from);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_from(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Writes the start value of the tween from slot 2 and pushes nothing back.
				obj.from = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_to(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.to);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_to(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Writes the end value of the tween from slot 2 and pushes nothing back.
				obj.to = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_updateTable(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// Pushes the flag as a Lua boolean rather than a number.
				LuaInterface.LuaDLL.lua_pushboolean(L, obj.updateTable);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_updateTable(IntPtr L)

		{
			try
			{

				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// lua_toboolean follows Lua truthiness: only nil and false give false, so 0 or an
				// empty string from Lua sets the flag to true.
				obj.updateTable = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Static method, so slot 1 is the widget argument, not a TweenHeight instance, and there
		/// is no nullobj check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Begin(IntPtr L)

		{
			try
			{
				UIWidget arg0 = null;
				
				// None or nil in slot 1 gives a null widget; any other value is hard-cast, so a
				// non-UIWidget throws InvalidCastException, which the catch below turns into a Lua
				// error.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
				{
					arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 1);
				}
				else
				{
					arg0 = null;
				}
				// Slots 2 and 3 are passed on as float and int; for example, Begin(w, 0.5, 200)
				// calls TweenHeight.Begin(w, 0.5f, 200).
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 3);
				TweenHeight o = TweenHeight.Begin(arg0,arg1,arg2);
				
				if (o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetStartToCurrentValue(IntPtr L)

		{
			try
			{
				
				// Instance call: slot 1 must be a TweenHeight, and because nothing is pushed the
				// callback returns 0.
				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.SetStartToCurrentValue();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetEndToCurrentValue(IntPtr L)

		{
			try
			{
				
				// Same shape as SetStartToCurrentValue, and it returns 0 because it pushes
				// nothing.
				TweenHeight obj = LuaInterface.Funcs.GetObj(L, 1) as TweenHeight;
				
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.SetEndToCurrentValue();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Runs one setup phase per call; values other than the three cases do nothing. SetMtLink
		/// fetches the class table by type, so LUA_REGISTER has to run before LUA_SET_MTLINK for
		/// this type.
		/// </summary>
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
				    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenHeight));
				    break;
				
			}
		}
		
		public static void Register(System.IntPtr L)
		{
			// Sets the current metatable name before any functions are registered, and SetMtLink
			// sets the same name again for its own phase.
			LuaInterface.LuaDLL.setCurrentMtName("TweenHeight_");
			
			LuaInterface.LuaDLL.lua_newtable(L);

			// Each pushcfunction puts a callback on top, and wlua_setcfuncfield at -2 stores it in
			// the new table under a Lua-visible name that matches the C# method name.
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedWidget);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedWidget");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_height);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_height);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_from);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_from");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_from);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_from");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_to);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_to");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_to);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_to");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_updateTable);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_updateTable");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_updateTable);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_updateTable");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Begin);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");

			// The class table is stored by type so SetMtLink can fetch it later; the pop that
			// follows removes the table this method pushed.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(TweenHeight));

			LuaInterface.LuaDLL.lua_pop(L, 1);
			
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("TweenHeight_");
			
			// Brings the table stored by Register back onto the stack, and a class metatable, if
			// one exists, is attached to it.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(TweenHeight));

			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(TweenHeight)))
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);


			// Builds a second table with a name field and a __gc handler; GameObjectGC runs when
			// Lua collects a userdata that uses this table.
			LuaInterface.LuaDLL.lua_newtable(L);	
			LuaInterface.LuaDLL.lua_pushstring(L, "TweenHeight");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
		
            LuaInterface.LuaDLL.lua_newtable(L);
			// Calls the global createcstable with three arguments: the class table, the name/__gc
			// table and a fresh empty table (each pushvalue -4 reaches one slot lower as the stack
			// grows). Its result is ignored, and then the fresh table becomes the metatable of the
			// name/__gc table.
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);

			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			// Stores the name/__gc table in package.loaded under "TweenHeight", so
			// require("TweenHeight") returns that table without searching for a file.
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "TweenHeight");

            // The same table is made a global only when the short name is valid for the mapper,
            // which can keep it from clashing with another type of the same short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenHeight"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "TweenHeight");
            }

			// Passes a copy of the name/__gc table to RegisterUserdataMetatable, so that table can
			// serve as the metatable for TweenHeight userdata.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(TweenHeight));

			// Pops the five slots counted from the pushes above: the class table, the name/__gc
			// table, package, package.loaded and the copy pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
		
	}
}
