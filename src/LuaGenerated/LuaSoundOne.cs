/*
 * Exposes a `SoundOne` object's state and its `Play`/`Stop` methods to Lua through static
 * C-callable functions, each taking the Lua state and reading the target object from stack slot 1.
 * `Initialize` runs one setup phase per call: `Register` fills a table with all the callbacks and
 * registers it as the class table, and `SetMtLink` fetches that class table back, builds a second
 * table carrying a name and a `__gc` handler, and publishes it under `package.loaded` and possibly
 * as a global. `SetMtLink` relies on the class table that `Register` stored, so registration has
 * to come first.
 */
namespace LuaGenerated
{
public class LuaSoundOne
{
	static LuaInterface.lua_CFunction getIsPlayingFunction = null;
	static LuaInterface.lua_CFunction setIsPlayingFunction = null;
	static LuaInterface.lua_CFunction getVolumeFunction = null;
	static LuaInterface.lua_CFunction setVolumeFunction = null;
	static LuaInterface.lua_CFunction getCurrentVolumeFunction = null;
	static LuaInterface.lua_CFunction setCurrentVolumeFunction = null;
	static LuaInterface.lua_CFunction getMuteFunction = null;
	static LuaInterface.lua_CFunction setMuteFunction = null;
	static LuaInterface.lua_CFunction getMinDistanceFunction = null;
	static LuaInterface.lua_CFunction setMinDistanceFunction = null;
	static LuaInterface.lua_CFunction getMaxDistanceFunction = null;
	static LuaInterface.lua_CFunction setMaxDistanceFunction = null;
	static LuaInterface.lua_CFunction getIs3dFunction = null;
	static LuaInterface.lua_CFunction setIs3dFunction = null;
	static LuaInterface.lua_CFunction getPlayingFunction = null;
	static LuaInterface.lua_CFunction setPlayingFunction = null;
	static LuaInterface.lua_CFunction getTypeFunction = null;
	static LuaInterface.lua_CFunction setTypeFunction = null;
	static LuaInterface.lua_CFunction playFunction = null;
	static LuaInterface.lua_CFunction stopFunction = null;
	static LuaInterface.lua_CFunction reservedFunction = null;

	#region 热更
	/// <summary>
	/// Getter callback: when the first stack value is a `SoundOne`, it pushes one boolean and
	/// returns 1, the number of results Lua receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_IsPlaying(System.IntPtr L)
	{
		try
		{
			// The `as` cast yields null both when slot 1 holds no object and when it holds an
			// object of another type, so the single check below covers both cases.
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			// A failed lookup raises a Lua error with a traceback rather than letting a
			// NullReferenceException reach the catch block.
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushboolean(L, obj.IsPlaying);
			return 1;
		}
		catch (System.Exception e)
		{
			// A C# exception must not unwind through native Lua frames, so any exception from the
			// property or a conversion is handed to `wlua_error`, and its result becomes the
			// callback's return value.
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	/// <summary>
	/// Setter callback: the new value is the second stack argument, and it returns 0 because
	/// nothing is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_IsPlaying(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// Lua truthiness applies: only nil and false become false, so passing 0 or an empty
			// string sets the flag to true, and a missing argument reads as nil, which gives
			// false.
			obj.IsPlaying = LuaInterface.LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_volume(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// The float is widened to a Lua number, so a value written as 0.1 through the setter
			// reads back as the nearest float, about 0.100000001.
			LuaInterface.LuaDLL.lua_pushnumber(L, obj.volume);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_volume(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// `lua_tonumber` gives 0 for a value that is not a number or a numeric string, so
			// `obj.volume = "loud"` silently sets 0; the double is then narrowed to float.
			obj.volume = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_currentVolume(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushnumber(L, obj.currentVolume);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_currentVolume(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.currentVolume = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_mute(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushboolean(L, obj.mute);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_mute(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.mute = LuaInterface.LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_minDistance(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushnumber(L, obj.minDistance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_minDistance(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.minDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_maxDistance(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushnumber(L, obj.maxDistance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_maxDistance(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_is3d(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			LuaInterface.LuaDLL.lua_pushboolean(L, obj.is3d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_is3d(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.is3d = LuaInterface.LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_m_playing(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// Exposes the field `m_playing` directly, separate from the `IsPlaying` property
			// handled above; each is read and written through its own pair of callbacks.
			LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_playing);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_m_playing(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			obj.m_playing = LuaInterface.LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_m_type(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// A string is pushed, so Lua sees `m_type` as a string value.
			LuaInterface.LuaDLL.lua_pushstring(L, obj.m_type);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_m_type(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			// Reads the second argument as a string; under Lua conversion rules a number argument
			// arrives as its text form.
			obj.m_type = LuaInterface.LuaDLL.lua_tostring(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	/// <summary>
	/// Wraps `SoundOne.Play` with Lua arguments (self, number, boolean, optional function), pushes
	/// no results and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int Play(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			System.Single arg0 = 0;
			// A missing or non-numeric second argument becomes 0 here.
			arg0 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			System.Boolean arg1 = default(System.Boolean);
			// A missing third argument reads as nil and so becomes false.
			arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
			LuaInterface.LuaRegistryRef arg2 = null;
			// Only an actual Lua function in slot 4 produces a callback reference; nil, a table or
			// any other value leaves `arg2` null, so `Play` receives no callback.
			if (LuaInterface.LuaDLL.lua_isfunction(L, 4))
			{
				// The function is copied to the top of the stack before `CreateRef` is called on
				// it, so slot 4 itself is not touched; the resulting registry reference is what
				// lets the Lua function outlive this call.
				LuaInterface.LuaDLL.lua_pushvalue(L, 4);
				arg2 = LuaInterface.LuaRegistryRef.CreateRef(L);
			}
			obj.Play(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	/// <summary>
	/// Wraps `SoundOne.Stop`: slot 1 is the object and slot 2 a number, which becomes 0 when it is
	/// missing or not numeric.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int Stop(System.IntPtr L)
	{
		try
		{
			SoundOne obj = LuaInterface.Funcs.GetObj(L, 1) as SoundOne;
			if (obj == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
			System.Single arg0 = 0;
			arg0 = (System.Single)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			obj.Stop(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L, e);
		}
	}
	#endregion

	/// <summary>
	/// This refers to the same dictionary instance as `LuaStatic.objs`, so changes made through
	/// either name are visible through the other.
	/// </summary>
	public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	/// <summary>
	/// Dispatches a single setup phase; any `initializeType` value other than the three handled
	/// here does nothing.
	/// </summary>
	public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
	{
		switch(initializeType)
		{
			case LuaInitializeType.LUA_REGISTER:
			{
				Register(L);
			}
			break;
			case LuaInitializeType.LUA_SET_MTLINK:
			{
				SetMtLink(L);
			}
			break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
			{
				// Adding the type to the mapper matters later, because `SetMtLink` checks the
				// mapper before it creates the `SoundOne` global.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(SoundOne));
			}
			break;
		}
	}

	/// <summary>
	/// Builds the method table whose keys are the names Lua code calls, for example `get_volume`
	/// and `Play`.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("SoundOne_");
		// The new table sits on top of the stack, so index -2 in each `wlua_setcfuncfield` call
		// below refers to it while the function just pushed sits at -1.
		LuaInterface.LuaDLL.lua_newtable(L);

		LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsPlaying);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsPlaying");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsPlaying);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsPlaying");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_volume);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_volume");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_volume);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_volume");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_currentVolume);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_currentVolume");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_currentVolume);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_currentVolume");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_mute);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mute");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_mute);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mute");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_minDistance);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_minDistance");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_minDistance);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_minDistance");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxDistance);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxDistance");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxDistance);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxDistance");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_is3d);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_is3d");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_is3d);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_is3d");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_m_playing);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_playing");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_m_playing);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_playing");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_m_type);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_type");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_m_type);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_type");
		LuaInterface.LuaDLL.lua_pushcfunction(L, Play);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Play");
		LuaInterface.LuaDLL.lua_pushcfunction(L, Stop);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Stop");
		// The completed table is still on the stack top when `RegisterClassTable` is called, which
		// ties it to the `SoundOne` type.
		LuaInterface.LuaStatic.RegisterClassTable(L, typeof(SoundOne));
		// Pops the method table pushed by `lua_newtable`, leaving the stack as it was before
		// `Register` ran.
		LuaInterface.LuaDLL.lua_pop(L, 1);
	}

	/// <summary>
	/// The stack-index arithmetic below assumes `GetClassTable` leaves exactly one table (C) on the
	/// stack and that the metatable branch ends with the stack unchanged.
	/// </summary>
	public static void SetMtLink(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("SoundOne_");
		LuaInterface.LuaStatic.GetClassTable(L, typeof(SoundOne));
		// If the class has a metatable it is pushed, then `lua_setmetatable` attaches it to C and
		// pops it, leaving C on top.
		if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(SoundOne)))
		{
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
		}
		// Creates a second table M, distinct from C; M is the table that gets published under the
		// `SoundOne` name.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushstring(L, "SoundOne");
		LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
		// `__gc` is placed on M, so `GameObjectGC` runs for values whose metatable is M.
		LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
		// Each `pushvalue(-4)` copies the next of C, M and T in turn, because every push moves the
		// earlier ones one slot deeper, so `createcstable` is called as f(C, M, T).
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		// With zero results requested, a successful call pops the function and all three
		// arguments, restoring the stack to C, M, T.
		LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
		// Sets T as M's metatable and pops T, so the stack is back to C, M.
		LuaInterface.LuaDLL.lua_setmetatable(L, -2);
		// The stack grows to C, M, package, loaded.
		LuaInterface.LuaDLL.lua_getglobal(L, "package");
		LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
		// Index -3 is M at this point; storing it in `package.loaded.SoundOne` makes `require
		// "SoundOne"` return M.
		LuaInterface.LuaDLL.lua_pushvalue(L, -3);
		LuaInterface.LuaDLL.lua_setfield(L, -2, "SoundOne");
		// The global is created only when the mapper already considers "SoundOne" a valid short
		// name, so whether it exists depends on the mapper's state when this runs.
		if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SoundOne"))
		{
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setglobal(L, "SoundOne");
		}

		// Pushes M again as input to `RegisterUserdataMetatable`; this copy is the fifth value
		// that the following pop removes.
		LuaInterface.LuaDLL.lua_pushvalue(L, -3);
		LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(SoundOne));
		// Pops five values (C, M, package, loaded and the M copy), which returns the stack to its
		// starting depth only if `RegisterUserdataMetatable` leaves the copy in place.
		LuaInterface.LuaDLL.lua_pop(L, 5);
	}
}
}
