/*
 * Lets Lua scripts read and change UnityEngine.AnimationClip properties and call its methods. Each
 * callback takes the clip from stack slot 1 and any further arguments from slot 2 upward, pushes
 * its result and returns how many values it pushed. Initialize runs by phase. Register collects
 * the callbacks into a table keyed by name and passes it to RegisterClassTable. SetMtLink then
 * reads the class table back with GetClassTable, builds the instance metatable and publishes it
 * under package.loaded and, if the type mapper allows, as a global. SetMtLink relies on the class
 * table that Register stored for the same type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


namespace LuaGenerated.LuaUnityEngine
{
	/// <summary>
	/// Holds only static callbacks and setup routines; the public constructor below creates no
	/// state.
	/// </summary>
	public class LuaAnimationClip
	{
		public LuaAnimationClip() {}

		/// <summary>
		/// The attribute marks the method as a native callback, which is required when it is handed
		/// to Lua as a C function on ahead-of-time compiled platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_length(System.IntPtr L)
		{
			try
			{
				// The "as" cast yields null when slot 1 holds something other than an
				// AnimationClip.
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				// Comparing as UnityEngine.Object uses Unity's overloaded equality, so a destroyed
				// clip is rejected here as well as a missing one.
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// Pushes one number and returns 1, so a Lua getter call receives exactly that
				// value.
				LuaInterface.LuaDLL.lua_pushnumber(L,clip.length);
				return 1;
			}
			catch(Exception ex)
			{
				// Catches every managed exception so none crosses into native Lua code; the value
				// wlua_error returns becomes this callback's result count.
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_frameRate(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				LuaInterface.LuaDLL.lua_pushnumber(L,clip.frameRate);
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_frameRate(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// lua_tonumber gives 0 for a missing or non-numeric argument, so calling the
				// setter without a value sets the frame rate to 0; a Lua 30 becomes 30f.
				clip.frameRate = (float)LuaInterface.LuaDLL.lua_tonumber(L,2);
				// Setters push nothing, so they return 0.
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_wrapMode(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// The enum crosses to Lua as its underlying integer.
				LuaInterface.LuaDLL.lua_pushinteger(L,(int)clip.wrapMode);
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_wrapMode(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// The integer is cast straight back to WrapMode, so Lua must pass the enum's
				// numeric value rather than a name.
				clip.wrapMode = (UnityEngine.WrapMode)LuaInterface.LuaDLL.lua_tointeger(L,2);
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_localBounds(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// Bounds is a struct, so AddGameObject2Lua receives a boxed copy of it.
				LuaInterface.LuaStatic.AddGameObject2Lua(L,clip.localBounds);
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_localBounds(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// A nil or missing argument resets the bounds to default(Bounds), with zero center
				// and zero size, instead of failing.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					// Unboxing throws InvalidCastException if slot 2 holds anything other than a
					// Bounds; the catch below reports it to Lua.
					clip.localBounds = (UnityEngine.Bounds)LuaInterface.Funcs.GetObj(L,2);
				}
				else
				{
					clip.localBounds = default(UnityEngine.Bounds);
				}
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_legacy(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				LuaInterface.LuaDLL.lua_pushboolean(L,clip.legacy);
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_legacy(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// lua_toboolean follows Lua truth rules: only nil and false give false, so passing
				// 0 turns legacy on.
				clip.legacy =  LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_humanMotion(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// Read-only: Register adds no setter for humanMotion.
				LuaInterface.LuaDLL.lua_pushboolean(L,clip.humanMotion);
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_events(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// The index starts at 0 and is incremented before use, so the Lua array is
				// 1-based.
				int index = 0;
				// The new table stays on the stack below each element and is the single value
				// returned.
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach (UnityEngine.AnimationEvent animEvent in clip.events)
				{
					if ((object)animEvent == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,null);
					}
					else
					{
						// Each event is pushed first and its key second, so the stack is table,
						// event, key.
						LuaInterface.LuaStatic.AddGameObject2Lua(L,animEvent);
					}
					++index;
					LuaInterface.LuaDLL.lua_pushnumber(L,index);
					// Moves the key below the event, giving table, key, event, the order
					// lua_settable needs.
					LuaInterface.LuaDLL.lua_insert(L,-2);
					// Sets table[key] = event and pops both, so the table is back on top for the
					// next loop pass. With two events the keys become 1 and 2.
					LuaInterface.LuaDLL.lua_settable(L,-3);
				}
				return 1;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_events(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				List<UnityEngine.AnimationEvent> eventList = new List<UnityEngine.AnimationEvent>();
				// lua_objlen gives the sequence length of the table in slot 2; a table {e1, e2}
				// gives 2 and reads keys 1 and 2.
				for (int count = LuaInterface.LuaDLL.lua_objlen(L, 2), i = 0; i < count ; i++)
				{
					UnityEngine.AnimationEvent animEvent = null;
					LuaInterface.LuaDLL.lua_pushinteger(L,i+1);
					// lua_gettable replaces the pushed key with table[key], so index -1 then
					// refers to that element.
					LuaInterface.LuaDLL.lua_gettable(L,2);
					// Nil holes are kept as null entries, so positions match the Lua table.
					if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						animEvent = (UnityEngine.AnimationEvent)LuaInterface.Funcs.GetObj(L,-1);
					}
					else
					{
						animEvent = null;
					}
					// Pops the element so the stack is balanced before the next key is pushed.
					LuaInterface.LuaDLL.lua_pop(L,1);
					eventList.Add(animEvent);
				}
				// The clip is changed only after every element has converted, so a failed cast
				// partway through leaves the clip's events as they were.
				clip.events = eventList.ToArray();
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SampleAnimation(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				UnityEngine.GameObject target = null;
				// A nil or missing target is passed to SampleAnimation as null.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					target = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L,2);
				}
				else
				{
					target = null;
				}
				float time = 0;
				// A missing time reads as 0, so this line alone sets the time that is used.
				time = (float)LuaInterface.LuaDLL.lua_tonumber(L,3);
				clip.SampleAnimation(target, time);
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCurve(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				string relativePath = null;
				// Arguments are read in order: path in slot 2, type in slot 3, property name in
				// slot 4, curve in slot 5.
				relativePath = LuaInterface.LuaDLL.lua_tostring(L,2);
				System.Type curveType = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					// Slot 3 must hold a System.Type object, not a type name string.
					curveType = (System.Type)LuaInterface.Funcs.GetObj(L,3);
				}
				else
				{
					curveType = null;
				}
				string propertyName = null;
				propertyName = LuaInterface.LuaDLL.lua_tostring(L,4);
				UnityEngine.AnimationCurve curve = null;
				// A nil curve reaches SetCurve as null.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 5))
				{
					curve = (UnityEngine.AnimationCurve)LuaInterface.Funcs.GetObj(L,5);
				}
				else
				{
					curve = null;
				}
				clip.SetCurve(relativePath, curveType, propertyName, curve);
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int EnsureQuaternionContinuity(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				// Takes no arguments beyond the clip and pushes nothing.
				clip.EnsureQuaternionContinuity();
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ClearCurves(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				clip.ClearCurves();
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AddEvent(System.IntPtr L)
		{
			try
			{
				UnityEngine.AnimationClip clip = LuaInterface.Funcs.GetObj(L,1) as UnityEngine.AnimationClip;
				if ((UnityEngine.Object)clip == (UnityEngine.Object)null) { LuaInterface.LuaStatic.traceback(L,"nullobj call");LuaInterface.LuaDLL.lua_error(L);;return 1; }
				UnityEngine.AnimationEvent animEvent = null;
				// A nil or missing event is forwarded to AddEvent as null.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					animEvent = (UnityEngine.AnimationEvent)LuaInterface.Funcs.GetObj(L,2);
				}
				else
				{
					animEvent = null;
				}
				clip.AddEvent( animEvent);
				return 0;
			}
			catch(Exception ex)
			{
				return LuaInterface.LuaDLL.wlua_error(L, ex);
			}
		}

		/// <summary>
		/// Constructor callback registered under the name "AnimationClip": it ignores any
		/// arguments, creates a new clip, pushes it and returns 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AnimationClip(System.IntPtr L)
		{
			UnityEngine.AnimationClip clip = new UnityEngine.AnimationClip();
			LuaInterface.LuaStatic.AddGameObject2Lua(L,clip);
			return 1;
		}
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Values other than the three handled phases do nothing.
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				// Records the type with the string-to-type mapper; SetMtLink later asks that
				// mapper whether the short name may become a global.
				LuaStringToTypeMapper.Instance.AddClassType( typeof(UnityEngine.AnimationClip));
				break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			// Sets the current metatable name before any callback is added to the table.
			LuaInterface.LuaDLL.setCurrentMtName("AnimationClip_");
			// Each callback is pushed above this table and stored with index -2. The next pair can
			// use -2 again only because wlua_setcfuncfield pops the function.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_length);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_frameRate);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_frameRate");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_frameRate);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_frameRate");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_wrapMode);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_wrapMode");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_wrapMode);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_wrapMode");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_localBounds);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localBounds");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_localBounds);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localBounds");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_legacy);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_legacy");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_legacy);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_legacy");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_humanMotion);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_humanMotion");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_events);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_events");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_events);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_events");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SampleAnimation);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SampleAnimation");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetCurve);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetCurve");
			LuaInterface.LuaDLL.lua_pushcfunction(L, EnsureQuaternionContinuity);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EnsureQuaternionContinuity");
			LuaInterface.LuaDLL.lua_pushcfunction(L, ClearCurves);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ClearCurves");
			LuaInterface.LuaDLL.lua_pushcfunction(L, AddEvent);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddEvent");
			LuaInterface.LuaDLL.lua_pushcfunction(L, AnimationClip);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AnimationClip");
			// Hands the filled table over for this type; the pop below then removes it and
			// restores the caller's stack.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AnimationClip));
			LuaInterface.LuaDLL.lua_pop(L,1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("AnimationClip_");
			// Pushes the class table C that Register stored; if a class metatable exists it is
			// pushed and set on C, and lua_setmetatable pops it again.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.AnimationClip));
			if (LuaInterface.LuaStatic.GetClassMetatable(L,typeof(UnityEngine.AnimationClip)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			}
			// Builds the instance metatable T with a name field and a __gc handler.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "AnimationClip");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// The empty table N and createcstable follow. Each pushvalue -4 copies one of C, T and
			// N in turn, and the function is called with (C, T, N) and no results.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// After the call the stack is C, T, N; this pops N and makes it the metatable of T.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			// Stack is C, T, package, loaded, so -3 is T, and T is stored as
			// package.loaded["UnityEngine.AnimationClip"].
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.AnimationClip");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimationClip"))
			{
				// Index -3 is still T, because setfield popped its copy, so the global
				// AnimationClip also becomes T.
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "AnimationClip");
			}
			// Pushes T once more for RegisterUserdataMetatable. The pop of 5 then removes C, T,
			// package, loaded and that copy.
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AnimationClip));
			LuaInterface.LuaDLL.lua_pop(L,5);
		}

		/// <summary>
		/// Holds a reference to the dictionary LuaStatic.objs, not a copy, so changes made through
		/// either name are seen by both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
