/*
 * Exposes UIProgressBar's properties and methods to Lua as static callbacks that read arguments
 * from the Lua stack at L and push results back. Each instance callback takes the bar from slot 1
 * through Funcs.GetObj. If no bar is there it raises a Lua error, and any managed exception is
 * turned into a Lua error by wlua_error. Initialize picks the setup phase: Register builds the
 * table of callbacks and hands it to RegisterClassTable, and SetMtLink fetches the class table
 * with GetClassTable. SetMtLink then links metatables and publishes a type table in package.loaded
 * and possibly as a global.
 */
using System;
using LuaInterface;

namespace LuaGenerated {
public class LuaUIProgressBar {

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_MinValue(IntPtr L) {
		try {
			// The as cast yields null both when slot 1 holds no object and when it holds an object
			// of another type, so both cases take the error branch.
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				// The message is passed to traceback before lua_error raises the error in the Lua
				// caller.
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, self.MinValue);
			return 1;
		}
		catch(Exception e) {
			// Catching every exception keeps managed exceptions from crossing into native Lua
			// code; wlua_error's return value becomes the callback's result.
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_MinValue(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// lua_tonumber yields a double, narrowed here to float, and in the Lua C API it reads
			// a non-numeric argument as 0, so passing nil sets MinValue to 0.
			self.MinValue=(System.Single)LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_MaxValue(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, self.MaxValue);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_MaxValue(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			self.MaxValue=(System.Single)LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_cachedTransform(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// For a UnityEngine.Object value, the overloaded == also reports a destroyed object as
			// null, so such an object reaches Lua as null.
			if(self.cachedTransform == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,self.cachedTransform);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_cachedCamera(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(self.cachedCamera == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,self.cachedCamera);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_foregroundWidget(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(self.foregroundWidget == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,self.foregroundWidget);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_foregroundWidget(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(!LuaDLL.lua_isnoneornil(L,2)){
				// Unlike the as cast used for self, this direct cast throws InvalidCastException
				// for an object of the wrong type, and the catch below turns that into a Lua
				// error.
				self.foregroundWidget=(UIWidget)Funcs.GetObj(L,2);
			}else{
				self.foregroundWidget=null;
			}
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_backgroundWidget(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(self.backgroundWidget == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,self.backgroundWidget);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_backgroundWidget(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(!LuaDLL.lua_isnoneornil(L,2)){
				self.backgroundWidget=(UIWidget)Funcs.GetObj(L,2);
			}else{
				self.backgroundWidget=null;
			}
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_fillDirection(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// The enum is pushed as its underlying integer, so Lua sees a number, not a member
			// name.
			LuaDLL.lua_pushinteger(L, (int)self.fillDirection);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_fillDirection(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// Casting an integer to an enum does no range check, so any integer is stored, even
			// one that matches no FillDirection member; a non-numeric argument reads as 0.
			self.fillDirection=(UIProgressBar.FillDirection)LuaDLL.lua_tointeger(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_value(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, self.value);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_value(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// The same double-to-float narrowing as MinValue applies, and nil sets value to 0.
			self.value=(System.Single)LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_normalizedValue(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, self.normalizedValue);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_alpha(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, self.alpha);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_alpha(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			self.alpha=(System.Single)LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_current(IntPtr L) {
		try {
			if(UIProgressBar.current == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,UIProgressBar.current);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_current(IntPtr L) {
		try {
			// With no self argument, the new value is in slot 1, not slot 2; nil clears current.
			if(!LuaDLL.lua_isnoneornil(L,1)){
				UIProgressBar.current=(UIProgressBar)Funcs.GetObj(L,1);
			}else{
				UIProgressBar.current=null;
			}
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}
	/// <summary>
	/// Holds the same dictionary instance as LuaStatic.objs, so an entry added or removed through
	/// either name is seen through both.
	/// </summary>
	public static readonly System.Collections.Generic.Dictionary<long,object> objs = LuaStatic.objs;

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_thumb(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(self.thumb == null) {
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else {
				LuaStatic.AddGameObject2Lua(L,self.thumb);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_thumb(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			if(!LuaDLL.lua_isnoneornil(L,2)){
				// The value must be a UnityEngine.Transform, or the cast throws and the caller
				// gets a Lua error.
				self.thumb=(UnityEngine.Transform)Funcs.GetObj(L,2);
			}else{
				self.thumb=null;
			}
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_numberOfSteps(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushinteger(L, self.numberOfSteps);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_numberOfSteps(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// lua_tointeger truncates a fractional number, so 2.7 becomes 2 steps, and nil reads
			// as 0.
			self.numberOfSteps=(System.Int32)LuaDLL.lua_tointeger(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_autoprogress(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// Pushed as a Lua boolean, not a number.
			LuaDLL.lua_pushboolean(L, self.autoprogress);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_autoprogress(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// In Lua only nil and false are falsy, so passing 0 or an empty string turns
			// autoprogress on; a missing slot 2 turns it off.
			self.autoprogress=LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_onChange(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			int count = 0;
			// The table is at the top of the stack; each loop pass pushes one element and ends
			// with the stack back at just the table.
			LuaDLL.lua_newtable(L);
			System.Collections.Generic.List<EventDelegate> v=self.onChange;
			// If onChange is null, foreach throws NullReferenceException, which the catch turns
			// into a Lua error.
			foreach (EventDelegate ii in v) {
				if(ii == null) {
					LuaStatic.AddGameObject2Lua(L,null);
				}
				else {
					LuaStatic.AddGameObject2Lua(L,ii);
				}
				count++;
				// The stack trace for the second delegate: after the push it is [t, d2, 2],
				// lua_insert at -2 makes it [t, 2, d2], and lua_settable at -3 stores t[2] = d2
				// and pops both, so a two-item list gives {d1, d2} with keys 1 and 2.
				LuaDLL.lua_pushnumber(L, count);
				LuaDLL.lua_insert(L, -2);
				LuaDLL.lua_settable(L, -3);
			}
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_onChange(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// The old list is dropped before any entry is read, so an exception partway through
			// leaves onChange holding only the entries added up to that point.
			self.onChange=new System.Collections.Generic.List<EventDelegate>();
			// lua_objlen gives the array length of the table, so {a, b, c} gives 3, and the loop
			// reads keys 1 to 3.
			int count = LuaDLL.lua_objlen(L, 2);
			for (int ii=0;ii<count;ii++) {
				EventDelegate v;
				// Lua arrays start at 1, so index ii + 1 is pushed as the key, and lua_gettable
				// swaps it for t[key].
				LuaDLL.lua_pushinteger(L, ii + 1);
				LuaDLL.lua_gettable(L, 2);
				// A nil entry is stored as a null delegate rather than skipped, so list positions
				// match the Lua keys.
				if(!LuaDLL.lua_isnoneornil(L,-1)){
					v=(EventDelegate)Funcs.GetObj(L,-1);
				}else{
					v=null;
				}
				// Popping the fetched value each pass keeps the stack balanced, so slot 2 still
				// refers to the table on the next pass.
				LuaDLL.lua_pop(L, 1);
				self.onChange.Add(v);
			}
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int AutoProgress(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			bool _increment;
			_increment=LuaDLL.lua_toboolean(L, 2);
			System.Single _start;
			_start=(float)LuaDLL.lua_tonumber(L, 3);
			System.Single _end;
			_end=(float)LuaDLL.lua_tonumber(L, 4);
			System.Single _time;
			_time=(float)LuaDLL.lua_tonumber(L, 5);
			self.AutoProgress(_increment,_start,_end,_time);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int Set(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			System.Single val;
			val=(float)LuaDLL.lua_tonumber(L, 2);
			bool force;
			force=LuaDLL.lua_toboolean(L, 3);
			self.Set(val,force);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int Start(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			self.Start();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int ForceUpdate(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			self.ForceUpdate();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int OnPan(IntPtr L) {
		try {
			UIProgressBar self=Funcs.GetObj(L,1) as UIProgressBar;
			if(self == null) {
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			UnityEngine.Vector2 _delta;UnityEngine.Vector2 _deltax;_deltax=(UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				_delta = _deltax;
			self.OnPan(_delta);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.wlua_error(L, e);
		}
	}
	/// <summary>
	/// Runs one setup phase per call; a LuaInitializeType with no case here does nothing for this
	/// type.
	/// </summary>
	static public void Initialize(System.IntPtr L, LuaInitializeType initializeType) { switch (initializeType) { case LuaInitializeType.LUA_REGISTER:Register(L);break;case LuaInitializeType.LUA_SET_MTLINK:SetMtLink(L);break;case LuaInitializeType.LUA_ADD_TYPE_NAME:LuaStringToTypeMapper.Instance.AddClassType(typeof(UIProgressBar));break; }  }

	/// <summary>
	/// Each pushcfunction and wlua_setcfuncfield pair stores a callback in the new table, which
	/// sits at -2 once the function is pushed; these names are the keys Lua looks up.
	/// </summary>
	public static void Register(IntPtr L) {
		// Register and SetMtLink both set the same name before working with the stack.
		LuaDLL.setCurrentMtName("UIProgressBar_");
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushcfunction(L, get_MinValue);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_MinValue");
		LuaDLL.lua_pushcfunction(L, set_MinValue);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_MinValue");
		LuaDLL.lua_pushcfunction(L, get_MaxValue);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_MaxValue");
		LuaDLL.lua_pushcfunction(L, set_MaxValue);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_MaxValue");
		LuaDLL.lua_pushcfunction(L, get_cachedTransform);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_cachedTransform");
		LuaDLL.lua_pushcfunction(L, get_cachedCamera);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_cachedCamera");
		LuaDLL.lua_pushcfunction(L, get_foregroundWidget);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_foregroundWidget");
		LuaDLL.lua_pushcfunction(L, set_foregroundWidget);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_foregroundWidget");
		LuaDLL.lua_pushcfunction(L, get_backgroundWidget);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_backgroundWidget");
		LuaDLL.lua_pushcfunction(L, set_backgroundWidget);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_backgroundWidget");
		LuaDLL.lua_pushcfunction(L, get_fillDirection);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_fillDirection");
		LuaDLL.lua_pushcfunction(L, set_fillDirection);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_fillDirection");
		LuaDLL.lua_pushcfunction(L, get_value);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_value");
		LuaDLL.lua_pushcfunction(L, set_value);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_value");
		LuaDLL.lua_pushcfunction(L, get_normalizedValue);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_normalizedValue");
		LuaDLL.lua_pushcfunction(L, get_alpha);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_alpha");
		LuaDLL.lua_pushcfunction(L, set_alpha);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_alpha");
		LuaDLL.lua_pushcfunction(L, get_current);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_current");
		LuaDLL.lua_pushcfunction(L, set_current);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_current");
		LuaDLL.lua_pushcfunction(L, get_thumb);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_thumb");
		LuaDLL.lua_pushcfunction(L, set_thumb);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_thumb");
		LuaDLL.lua_pushcfunction(L, get_numberOfSteps);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_numberOfSteps");
		LuaDLL.lua_pushcfunction(L, set_numberOfSteps);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_numberOfSteps");
		LuaDLL.lua_pushcfunction(L, get_autoprogress);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_autoprogress");
		LuaDLL.lua_pushcfunction(L, set_autoprogress);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_autoprogress");
		LuaDLL.lua_pushcfunction(L, get_onChange);
		LuaDLL.wlua_setcfuncfield(L,-2,"get_onChange");
		LuaDLL.lua_pushcfunction(L, set_onChange);
		LuaDLL.wlua_setcfuncfield(L,-2,"set_onChange");
		LuaDLL.lua_pushcfunction(L, AutoProgress);
		LuaDLL.wlua_setcfuncfield(L,-2,"AutoProgress");
		LuaDLL.lua_pushcfunction(L, Set);
		LuaDLL.wlua_setcfuncfield(L,-2,"Set");
		LuaDLL.lua_pushcfunction(L, Start);
		LuaDLL.wlua_setcfuncfield(L,-2,"Start");
		LuaDLL.lua_pushcfunction(L, ForceUpdate);
		LuaDLL.wlua_setcfuncfield(L,-2,"ForceUpdate");
		LuaDLL.lua_pushcfunction(L, OnPan);
		LuaDLL.wlua_setcfuncfield(L,-2,"OnPan");
		// A new member needs both a callback above and a pair here, or Lua cannot reach it.
		LuaStatic.RegisterClassTable(L, typeof(UIProgressBar));

		// Removes the table pushed by lua_newtable.
		LuaDLL.lua_pop(L, 1);
	}

	public static void SetMtLink(System.IntPtr L) {
		LuaDLL.setCurrentMtName("UIProgressBar_");
		// The class table is pushed, and if a class metatable is found it becomes the class
		// table's metatable, which lua_setmetatable pops.
		LuaStatic.GetClassTable(L, typeof(UIProgressBar));
		if (LuaStatic.GetClassMetatable(L, typeof(UIProgressBar))) {
			LuaDLL.lua_setmetatable(L, -2);
		}
		// A second table is built as the type table, holding the name field and GameObjectGC under
		// __gc.
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "UIProgressBar");
		LuaDLL.lua_setfield(L, -2, "name");
		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
		LuaDLL.wlua_setcfuncfield(L,-2, "__gc");
		// A third table is pushed, and createcstable is then fetched from the globals.
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_getglobal(L, "createcstable");
		// Stack trace: with [class, type, third, createcstable], each pushvalue at -4 copies the
		// next lower table in turn, class first, then type, then third. The pcall runs
		// createcstable(class, type, third) and pops the function and the three arguments.
		LuaDLL.lua_pushvalue(L,-4);
		LuaDLL.lua_pushvalue(L,-4);
		LuaDLL.lua_pushvalue(L,-4);
		LuaDLL.lua_pcall(L, 3, 0, 0);
		// Sets the third table as the type table's metatable and pops it, leaving [class, type].
		LuaDLL.lua_setmetatable(L, -2);
		// Storing the type table in package.loaded under "UIProgressBar" makes
		// require("UIProgressBar") return it without running a loader.
		LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// After this the stack is [class, type, package, loaded]; setfield popped the copied
			// type table.
			LuaDLL.lua_setfield(L, -2, "UIProgressBar");
		if(
		LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIProgressBar")){
		// Slot -3 is still the type table, which is also published as a global when the short name
		// is accepted.
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setglobal(L, "UIProgressBar");
		}
		// A fifth copy of the type table is pushed for RegisterUserdataMetatable.
		LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(UIProgressBar));

	// The pop of 5 clears the class table, the type table, package, loaded and the copied type
	// table.
	LuaDLL.lua_pop(L, 5);}
}
}
