/*
 * Exposes UnityEngine.Animation to Lua. Each static method is a Lua C function: it takes the
 * Animation as argument 1, reads the remaining arguments off the Lua stack, calls the matching
 * Unity property or overload, pushes any result and returns how many values it pushed. Initialize
 * runs once per phase. The register phase builds a table of these functions keyed by Lua-visible
 * names and stores it with RegisterClassTable. The link phase fetches that table again by type and
 * hooks a Lua-facing table into package.loaded, an optional global and the userdata metatable.
 * Overloads get separate names with numeric suffixes, so Lua code picks an overload by name, not
 * by argument types.
 */
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
/// <summary>
/// All members are static. The only field, objs, refers to a dictionary owned by LuaStatic, so the
/// class keeps no state of its own.
/// </summary>
public class LuaAnimation
{

    /// <summary>
    /// Runs one initialization phase for a Lua state. SetMtLink fetches, by the same Animation
    /// type, the table that Register stored through RegisterClassTable, so for one state the
    /// register phase runs before the link phase. The type-name phase only records the type with
    /// LuaStringToTypeMapper, which SetMtLink later queries through IsValidTypeShortName. A phase
    /// value not listed in the switch does nothing.
    /// </summary>
    static public void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
			LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Animation));
			break;
		}
	}

   	/// <summary>
   	/// Property getter for clip. The attribute names lua_CFunction, the delegate type under which
   	/// Register pushes this method. GetObj plus the 'as' cast yields null both when argument 1
   	/// holds no object and when it holds something other than an Animation. Either case raises a
   	/// Lua error carrying a traceback. The return 1 after lua_error only matters if that call
   	/// returns. The same self check opens every wrapper below.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_clip(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // Unity overloads == for its objects, so a clip that has been destroyed also compares
            // equal to null, and Lua then receives the null push rather than a wrapper around the
            // dead clip.
            if (o.clip == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, o.clip);
            }
			return 1;
			
		}
		catch (System.Exception e)
		{
			// An exception thrown by Unity, by GetObj or by a cast lands here. wlua_error converts
			// it, and its return value becomes this function's result count.
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Setter for clip. Argument 2 is the new value, and the result count is 0 because nothing is
   	/// pushed back to Lua.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_clip(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // nil or a missing argument clears the clip. Otherwise a direct cast is used rather
            // than 'as', so a non-AnimationClip object throws InvalidCastException, which the
            // catch turns into a Lua error instead of silently assigning null.
            if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                o.clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                o.clip = null;
            }
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Pushes the flag as a Lua boolean. The getters for isPlaying, animatePhysics and
   	/// animateOnlyIfVisible follow the same shape.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_playAutomatically(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushboolean(L, o.playAutomatically);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Setter for playAutomatically, using the same self check as the getter.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_playAutomatically(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // lua_toboolean follows Lua truthiness: only nil and false give false. So omitting
            // argument 2 switches the flag off, while 0 or an empty string switches it on.
            o.playAutomatically = LuaDLL.lua_toboolean(L, 2);
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Enums cross into Lua as their underlying integer, so Lua scripts compare wrapMode against
   	/// numbers, not member names.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_wrapMode(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushinteger(L, (int)o.wrapMode);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Setter for wrapMode; argument 2 is read as an integer.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_wrapMode(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // The integer is cast to WrapMode with no range check, so a number matching no named
            // member is stored as it is. A missing or non-numeric argument reads as 0 through
            // lua_tointeger.
            o.wrapMode = (UnityEngine.WrapMode)LuaDLL.lua_tointeger(L, 2);
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Read-only from Lua: Register adds no set_isPlaying, so only this getter is reachable.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_isPlaying(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushboolean(L, o.isPlaying);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Boolean getter with the same shape as get_playAutomatically.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_animatePhysics(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushboolean(L, o.animatePhysics);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Same truthiness rule as set_playAutomatically: a missing argument means false.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_animatePhysics(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            o.animatePhysics = LuaDLL.lua_toboolean(L, 2);
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Boolean getter for animateOnlyIfVisible.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_animateOnlyIfVisible(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushboolean(L, o.animateOnlyIfVisible);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Boolean setter for animateOnlyIfVisible; nil and false clear it, any other value sets it.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_animateOnlyIfVisible(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            o.animateOnlyIfVisible = LuaDLL.lua_toboolean(L, 2);
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// cullingType crosses into Lua as its integer value, like wrapMode.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_cullingType(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaDLL.lua_pushinteger(L, (int)o.cullingType);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_cullingType(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // Unchecked cast to AnimationCullingType, so any integer is accepted. A missing
            // argument gives 0.
            o.cullingType = (UnityEngine.AnimationCullingType)LuaDLL.lua_tointeger(L, 2);
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Bounds is a struct, so the property returns a copy, and the (object) cast boxes that copy.
   	/// Edits made to the value on the Lua side don't reach the component until the value is passed
   	/// back through set_localBounds.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int get_localBounds(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            LuaStatic.AddGameObject2Lua(L, (object)o.localBounds);
			return 1;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Setter for localBounds; argument 2 carries the new value.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int set_localBounds(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

            // nil or a missing argument resets the bounds to new Bounds(), whose center and
            // extents are all zero. Otherwise the unboxing cast needs argument 2 to hold a boxed
            // Bounds exactly, and any other object throws InvalidCastException into the catch.
            if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                o.localBounds = (UnityEngine.Bounds)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                o.localBounds = new UnityEngine.Bounds();
            }
			return 0;
			
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Parameterless Stop. Stop_2 is the overload that takes a name. Neither returns anything to
   	/// Lua.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Stop(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			o.Stop();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Stops by name. Whatever lua_tostring yields for argument 2 is passed straight to Unity; this
   	/// wrapper makes no check for a missing argument.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Stop_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			o.Stop(animation);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Suffix numbering doesn't follow parameter count. Here the unsuffixed Rewind takes a name in
   	/// argument 2 and Rewind_2 takes none, the reverse of Stop and Stop_2.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Rewind(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string name;
			name = LuaDLL.lua_tostring(L, 2);
			o.Rewind(name);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Calls the parameterless Rewind overload; nothing beyond self is read.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Rewind_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			o.Rewind();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Takes only self, calls Sample and pushes nothing.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Sample(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			o.Sample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Unlike the isPlaying property getter, this asks about the one animation named in argument 2
   	/// and pushes the bool Unity returns.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int IsPlaying(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string name;
			name = LuaDLL.lua_tostring(L, 2);
			bool ret = o.IsPlaying(name);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Six Play overloads are exposed: Play (none), Play_2 (PlayMode), Play_3 (name, PlayMode),
   	/// Play_4 (name), Play_5 (AnimationPlayMode) and Play_6 (name, AnimationPlayMode). Each pushes
   	/// Unity's bool result.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			bool ret = o.Play();
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Argument 2 goes through lua_tointeger and is cast to PlayMode. When it is omitted, 0 is read
   	/// and default(PlayMode) is used.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.PlayMode mode;
			mode = (UnityEngine.PlayMode)LuaDLL.lua_tointeger(L, 2);
			bool ret = o.Play(mode);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// The name must be argument 2 and the mode argument 3, as in the C# overload. Nothing checks
   	/// the argument types, so their order in Lua has to match.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.PlayMode mode;
			mode = (UnityEngine.PlayMode)LuaDLL.lua_tointeger(L, 3);
			bool ret = o.Play(animation, mode);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name-only overload; the play mode comes from the C# signature, not from Lua.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play_4(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			bool ret = o.Play(animation);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Three-argument CrossFade: name (2), fadeLength (3), PlayMode (4). lua_tonumber gives a
   	/// double that is narrowed to float, losing precision beyond about seven significant digits. A
   	/// missing number reads as 0.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFade(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 3);
			UnityEngine.PlayMode mode;
			mode = (UnityEngine.PlayMode)LuaDLL.lua_tointeger(L, 4);
			o.CrossFade(animation, fadeLength, mode);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Omits the mode, so its value comes from Unity's signature for the two-parameter call rather
   	/// than from Lua.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFade_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 3);
			o.CrossFade(animation, fadeLength);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name-only CrossFade; fade length and mode are left to Unity's signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFade_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			o.CrossFade(animation);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Arguments are name (2), targetWeight (3) and fadeLength (4), both numbers narrowed from
   	/// double to float. Calling Blend with only a name passes weight 0 and fade 0, not Unity's
   	/// defaults; Blend_3 is the form that leaves those to Unity.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Blend(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float targetWeight = default(float);
			targetWeight = (float)LuaDLL.lua_tonumber(L, 3);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 4);
			o.Blend(animation, targetWeight, fadeLength);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name and target weight only; the fade length is left to the C# signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Blend_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float targetWeight = default(float);
			targetWeight = (float)LuaDLL.lua_tonumber(L, 3);
			o.Blend(animation, targetWeight);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name only; weight and fade length both come from the C# signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Blend_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			o.Blend(animation);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Arguments 2 to 5 are name, fadeLength, QueueMode and PlayMode. Unlike CrossFade, this
   	/// returns one value: the AnimationState Unity hands back, or null, pushed through
   	/// AddGameObject2Lua in both branches.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFadeQueued(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 3);
			UnityEngine.QueueMode queue;
			queue = (UnityEngine.QueueMode)LuaDLL.lua_tointeger(L, 4);
			UnityEngine.PlayMode mode;
			mode = (UnityEngine.PlayMode)LuaDLL.lua_tointeger(L, 5);
			UnityEngine.AnimationState ret = o.CrossFadeQueued(animation, fadeLength, queue, mode);
			// Both branches make the same call. The result count of 1 assumes AddGameObject2Lua
			// pushes one value for null as well as for a state.
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Drops the PlayMode argument; name (2), fadeLength (3) and QueueMode (4) are read.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFadeQueued_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 3);
			UnityEngine.QueueMode queue;
			queue = (UnityEngine.QueueMode)LuaDLL.lua_tointeger(L, 4);
			UnityEngine.AnimationState ret = o.CrossFadeQueued(animation, fadeLength, queue);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name and fadeLength only; queue and play modes come from the C# signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFadeQueued_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			float fadeLength = default(float);
			fadeLength = (float)LuaDLL.lua_tonumber(L, 3);
			UnityEngine.AnimationState ret = o.CrossFadeQueued(animation, fadeLength);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name only. The returned AnimationState is pushed the same way as in the other queued
   	/// wrappers.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int CrossFadeQueued_4(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.AnimationState ret = o.CrossFadeQueued(animation);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Mirrors CrossFadeQueued without a fade length, so QueueMode moves to argument 3 and PlayMode
   	/// to argument 4.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int PlayQueued(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.QueueMode queue;
			queue = (UnityEngine.QueueMode)LuaDLL.lua_tointeger(L, 3);
			UnityEngine.PlayMode mode;
			mode = (UnityEngine.PlayMode)LuaDLL.lua_tointeger(L, 4);
			UnityEngine.AnimationState ret = o.PlayQueued(animation, queue, mode);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name (2) and QueueMode (3); the play mode is left to the C# signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int PlayQueued_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.QueueMode queue;
			queue = (UnityEngine.QueueMode)LuaDLL.lua_tointeger(L, 3);
			UnityEngine.AnimationState ret = o.PlayQueued(animation, queue);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name-only queued play; pushes the returned AnimationState or null.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int PlayQueued_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.AnimationState ret = o.PlayQueued(animation);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Adds the clip in argument 2 under the name in argument 3. nil or a missing clip passes null
   	/// on to Unity instead of raising an error here, and any exception Unity throws for it comes
   	/// back as a Lua error.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int AddClip(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.AnimationClip clip;
			if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                clip = null;
            }
			string newName;
			newName = LuaDLL.lua_tostring(L, 3);
			o.AddClip(clip, newName);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Frame-range variant. firstFrame (4) and lastFrame (5) are integers, and addLoopFrame (6)
   	/// follows Lua truthiness, so omitting it means false. Example: anim:AddClip_2(clip, "part",
   	/// 10, 20) passes firstFrame 10, lastFrame 20 and addLoopFrame false.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int AddClip_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.AnimationClip clip;
			if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                clip = null;
            }
			string newName;
			newName = LuaDLL.lua_tostring(L, 3);
			int firstFrame = default(int);
			firstFrame = LuaDLL.lua_tointeger(L, 4);
			int lastFrame = default(int);
			lastFrame = LuaDLL.lua_tointeger(L, 5);
			bool addLoopFrame = default(bool);
			addLoopFrame = LuaDLL.lua_toboolean(L, 6);
			o.AddClip(clip, newName, firstFrame, lastFrame, addLoopFrame);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Same as AddClip_2 without the loop flag, whose value then comes from the C# signature.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int AddClip_3(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.AnimationClip clip;
			if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                clip = null;
            }
			string newName;
			newName = LuaDLL.lua_tostring(L, 3);
			int firstFrame = default(int);
			firstFrame = LuaDLL.lua_tointeger(L, 4);
			int lastFrame = default(int);
			lastFrame = LuaDLL.lua_tointeger(L, 5);
			o.AddClip(clip, newName, firstFrame, lastFrame);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Removes by clip object, with nil passed on as null. RemoveClip_2 removes by name instead.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int RemoveClip(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.AnimationClip clip;
			if (!LuaDLL.lua_isnoneornil(L, 2))
            {
                clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                clip = null;
            }
			o.RemoveClip(clip);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Removes by the name in argument 2.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int RemoveClip_2(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string clipName;
			clipName = LuaDLL.lua_tostring(L, 2);
			o.RemoveClip(clipName);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Pushes Unity's int clip count with lua_pushinteger; no argument beyond self is read.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int GetClipCount(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			int ret = o.GetClipCount();
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Same shape as Play_2, but the integer is cast to AnimationPlayMode, a different enum.
   	/// Calling Play_2 where Play_5 was meant silently reinterprets the number.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play_5(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			UnityEngine.AnimationPlayMode mode;
			mode = (UnityEngine.AnimationPlayMode)LuaDLL.lua_tointeger(L, 2);
			bool ret = o.Play(mode);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Name (2) plus AnimationPlayMode (3); the Play_3 counterpart for the other enum.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int Play_6(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string animation;
			animation = LuaDLL.lua_tostring(L, 2);
			UnityEngine.AnimationPlayMode mode;
			mode = (UnityEngine.AnimationPlayMode)LuaDLL.lua_tointeger(L, 3);
			bool ret = o.Play(animation, mode);
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Layer index from argument 2; a missing argument reads as layer 0.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int SyncLayer(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			int layer = default(int);
			layer = LuaDLL.lua_tointeger(L, 2);
			o.SyncLayer(layer);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Hands Lua the non-generic IEnumerator object itself. How Lua can iterate it depends on how
   	/// AddGameObject2Lua wraps that object.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int GetEnumerator(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			System.Collections.IEnumerator ret = o.GetEnumerator();
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Looks a clip up by the name in argument 2. Through Unity's == overload, a destroyed clip
   	/// takes the null branch just like a missing one.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int GetClip(System.IntPtr L)
	{
		try
		{
			UnityEngine.Animation o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animation;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			string name;
			name = LuaDLL.lua_tostring(L, 2);
			UnityEngine.AnimationClip ret = o.GetClip(name);
			if (ret == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

   	/// <summary>
   	/// Registered under the Lua key "State", not "extra_State". State catches its own exceptions,
   	/// so this catch only sees what escapes from that handling.
   	/// </summary>
   	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	static public int extra_State(System.IntPtr L)
	{
		try
		{
			return State(L);
		}
		catch (System.Exception e)
		{
			return LuaDLL.wlua_error(L, e);
		}
	}

	/// <summary>
	/// Builds one Lua table of the Animation wrappers, each under a string key, and hands it to
	/// RegisterClassTable keyed by the Animation type. setCurrentMtName is called first, and
	/// SetMtLink sets the same name, so both phases run under one current metatable name.
	/// </summary>
	static public void Register(System.IntPtr L)
	{
		LuaDLL.setCurrentMtName("Animation_");
		// The new table sits at -1. Each lua_pushcfunction moves it to -2, and wlua_setcfuncfield
		// stores the function in it, leaving the table at -1 again for the next pair. Keys are the
		// Lua-visible names, so renaming a key changes the script API.
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushcfunction(L, get_clip);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_clip");
		LuaDLL.lua_pushcfunction(L, set_clip);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_clip");
		LuaDLL.lua_pushcfunction(L, get_playAutomatically);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_playAutomatically");
		LuaDLL.lua_pushcfunction(L, set_playAutomatically);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_playAutomatically");
		LuaDLL.lua_pushcfunction(L, get_wrapMode);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_wrapMode");
		LuaDLL.lua_pushcfunction(L, set_wrapMode);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_wrapMode");
		LuaDLL.lua_pushcfunction(L, get_isPlaying);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_isPlaying");
		LuaDLL.lua_pushcfunction(L, get_animatePhysics);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_animatePhysics");
		LuaDLL.lua_pushcfunction(L, set_animatePhysics);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_animatePhysics");
		LuaDLL.lua_pushcfunction(L, get_animateOnlyIfVisible);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_animateOnlyIfVisible");
		LuaDLL.lua_pushcfunction(L, set_animateOnlyIfVisible);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_animateOnlyIfVisible");
		LuaDLL.lua_pushcfunction(L, get_cullingType);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_cullingType");
		LuaDLL.lua_pushcfunction(L, set_cullingType);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_cullingType");
		LuaDLL.lua_pushcfunction(L, get_localBounds);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_localBounds");
		LuaDLL.lua_pushcfunction(L, set_localBounds);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_localBounds");
		LuaDLL.lua_pushcfunction(L, Stop);
		LuaDLL.wlua_setcfuncfield(L, -2, "Stop");
		LuaDLL.lua_pushcfunction(L, Stop_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "Stop_2");
		LuaDLL.lua_pushcfunction(L, Rewind);
		LuaDLL.wlua_setcfuncfield(L, -2, "Rewind");
		LuaDLL.lua_pushcfunction(L, Rewind_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "Rewind_2");
		LuaDLL.lua_pushcfunction(L, Sample);
		LuaDLL.wlua_setcfuncfield(L, -2, "Sample");
		LuaDLL.lua_pushcfunction(L, IsPlaying);
		LuaDLL.wlua_setcfuncfield(L, -2, "IsPlaying");
		LuaDLL.lua_pushcfunction(L, Play);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play");
		LuaDLL.lua_pushcfunction(L, Play_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play_2");
		LuaDLL.lua_pushcfunction(L, Play_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play_3");
		LuaDLL.lua_pushcfunction(L, Play_4);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play_4");
		LuaDLL.lua_pushcfunction(L, CrossFade);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade");
		LuaDLL.lua_pushcfunction(L, CrossFade_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_2");
		LuaDLL.lua_pushcfunction(L, CrossFade_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFade_3");
		LuaDLL.lua_pushcfunction(L, Blend);
		LuaDLL.wlua_setcfuncfield(L, -2, "Blend");
		LuaDLL.lua_pushcfunction(L, Blend_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "Blend_2");
		LuaDLL.lua_pushcfunction(L, Blend_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "Blend_3");
		LuaDLL.lua_pushcfunction(L, CrossFadeQueued);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeQueued");
		LuaDLL.lua_pushcfunction(L, CrossFadeQueued_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeQueued_2");
		LuaDLL.lua_pushcfunction(L, CrossFadeQueued_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeQueued_3");
		LuaDLL.lua_pushcfunction(L, CrossFadeQueued_4);
		LuaDLL.wlua_setcfuncfield(L, -2, "CrossFadeQueued_4");
		LuaDLL.lua_pushcfunction(L, PlayQueued);
		LuaDLL.wlua_setcfuncfield(L, -2, "PlayQueued");
		LuaDLL.lua_pushcfunction(L, PlayQueued_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "PlayQueued_2");
		LuaDLL.lua_pushcfunction(L, PlayQueued_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "PlayQueued_3");
		LuaDLL.lua_pushcfunction(L, AddClip);
		LuaDLL.wlua_setcfuncfield(L, -2, "AddClip");
		LuaDLL.lua_pushcfunction(L, AddClip_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "AddClip_2");
		LuaDLL.lua_pushcfunction(L, AddClip_3);
		LuaDLL.wlua_setcfuncfield(L, -2, "AddClip_3");
		LuaDLL.lua_pushcfunction(L, RemoveClip);
		LuaDLL.wlua_setcfuncfield(L, -2, "RemoveClip");
		LuaDLL.lua_pushcfunction(L, RemoveClip_2);
		LuaDLL.wlua_setcfuncfield(L, -2, "RemoveClip_2");
		LuaDLL.lua_pushcfunction(L, GetClipCount);
		LuaDLL.wlua_setcfuncfield(L, -2, "GetClipCount");
		LuaDLL.lua_pushcfunction(L, Play_5);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play_5");
		LuaDLL.lua_pushcfunction(L, Play_6);
		LuaDLL.wlua_setcfuncfield(L, -2, "Play_6");
		LuaDLL.lua_pushcfunction(L, SyncLayer);
		LuaDLL.wlua_setcfuncfield(L, -2, "SyncLayer");
		LuaDLL.lua_pushcfunction(L, GetEnumerator);
		LuaDLL.wlua_setcfuncfield(L, -2, "GetEnumerator");
		LuaDLL.lua_pushcfunction(L, GetClip);
		LuaDLL.wlua_setcfuncfield(L, -2, "GetClip");
		// The only entry whose key differs from its function's name: Lua's "State" calls
		// extra_State, which forwards to State.
		LuaDLL.lua_pushcfunction(L, extra_State);
		LuaDLL.wlua_setcfuncfield(L, -2, "State");
		LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Animation));
		// Pops the table pushed by lua_newtable. This balances the stack only if
		// RegisterClassTable leaves it as it found it.
		LuaDLL.lua_pop(L, 1);
	}

	/// <summary>
	/// Links the Lua-facing tables in a fixed stack order. C is the class table, T1 the table
	/// scripts see as Animation and T2 a helper that becomes T1's metatable. The comments below
	/// track the stack after each step.
	/// </summary>
	static public void SetMtLink(System.IntPtr L)
	{
		LuaDLL.setCurrentMtName("Animation_");
		// Pushes C, the class table stored for Animation; it stays at the bottom of this method's
		// stack work.
		LuaStatic.GetClassTable(L, typeof(UnityEngine.Animation));
        // A class metatable is pushed and set on C, which pops it, only when GetClassMetatable
        // reports one; otherwise C is left as it is.
        if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Animation)))
        {
            LuaDLL.lua_setmetatable(L, -2);
        }
		// T1 gets the field name = "Animation" and a __gc entry pointing at
		// LuaStatic.GameObjectGC.
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "Animation");
		LuaDLL.lua_setfield(L, -2, "name");
		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
		LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
		// T2 is pushed, giving the stack C, T1, T2.
		LuaDLL.lua_newtable(L);
		// After the global function is pushed, each pushvalue(-4) reaches back past everything
		// pushed since. So the three calls push C, then T1, then T2, and createcstable runs as
		// createcstable(C, T1, T2) with no results kept, leaving C, T1, T2.
		LuaDLL.lua_getglobal(L, "createcstable");
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pcall(L, 3, 0, 0);
		// Makes T2 the metatable of T1 and pops T2, leaving C, T1.
		LuaDLL.lua_setmetatable(L, -2);
		// Stores T1 in package.loaded under "UnityEngine.Animation", so require of that name
		// returns T1 without a file search. The stack is now C, T1, package, loaded.
		LuaDLL.lua_getglobal(L, "package");
		LuaDLL.lua_getfield(L, -1, "loaded");
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setfield(L, -2, "UnityEngine.Animation");
        // T1 becomes the global Animation only when LuaStringToTypeMapper accepts the short name;
        // otherwise scripts reach it through package.loaded or require. setglobal pops the copy,
        // so the stack is unchanged afterward.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Animation"))
        {
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setglobal(L, "Animation");
        }
		// Pushes a copy of T1 for RegisterUserdataMetatable. The pop of five then removes C, T1,
		// package, loaded and that copy, provided the registration call leaves the stack balanced.
		LuaDLL.lua_pushvalue(L, -3);
 		LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Animation));
		LuaDLL.lua_pop(L, 5);
	}

    /// <summary>
    /// Backs the indexer Lua reaches through "State". Instead of using GetObj, it looks the
    /// Animation up in objs by its raw userdata address, then reads uo[name]. An address missing
    /// from objs raises a Lua error with a traceback. An address mapped to a non-Animation leaves
    /// uo null, so the indexer throws NullReferenceException and the catch reports it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    static public int State(System.IntPtr L)
    {
        string errMsg;
        try
        {
            System.IntPtr ptrud = LuaDLL.lua_touserdata(L, 1);
            object objudata = null;
            UnityEngine.Animation uo = null;
            // ToInt64 widens the pointer so the key matches objs' long keys on both 32-bit and
            // 64-bit builds.
            if (objs.TryGetValue(ptrud.ToInt64(), out objudata))
            {
                uo = objudata as UnityEngine.Animation;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }

            string name;
            name = LuaDLL.lua_tostring(L, 2);
            UnityEngine.AnimationState ret = uo[name];
            // For a missing state this pushes plain nil with lua_pushnil, where the other wrappers
            // send null through AddGameObject2Lua.
            if (ret == null)
            {
                LuaDLL.lua_pushnil(L);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, ret);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            // Only the message is kept here. The traceback and lua_error then run after the catch
            // block has ended, instead of going through wlua_error.
            errMsg = e.ToString();
        }
        LuaStatic.traceback(L, errMsg);
        LuaDLL.lua_error(L);
        return 1;
    }

    /// <summary>
    /// Copies the LuaStatic.objs reference once, when this type's static fields are initialized, so
    /// State reads entries from that one shared dictionary.
    /// </summary>
    static public readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;

}
}
