/*
 * Exposes UnityEngine.Animator playback, cross-fading, recording, bone lookup and state hashing to
 * Lua as native-callable functions. Each wrapper reads its arguments from fixed Lua stack slots,
 * calls one Animator method, and returns how many values it pushed back. Every wrapper except
 * StringToHash expects the Animator in slot 1. A missing or non-Animator object raises a Lua error
 * after a traceback, and any managed exception goes through wlua_error. Each overload of an
 * Animator method gets its own entry point with a numeric suffix, tied to one argument list. The
 * wrappers share no state and need no particular call order.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine {
public partial class LuaAnimator {
  /// <summary>
  /// MonoPInvokeCallback marks the method as a native callback, which ahead-of-time compiled
  /// runtimes need before a static method can be handed to Lua as a lua_CFunction. This wrapper
  /// reads only the animator and returns 0, so the Lua caller gets no values back.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int InterruptMatchTarget_2(IntPtr L)
  {
    try
    {
      // The as cast gives null both when slot 1 resolves to nothing and when it holds some other
      // type, so both cases take the error path below.
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        // Under the Lua API, lua_error does not return normally, so the return 1 that follows only
        // gives the C# compiler a return path.
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      obj.InterruptMatchTarget();
      return 0;
    }
    catch(Exception e)
    {
      // Catching here keeps a managed exception from reading an argument or from the Animator call
      // out of the native Lua caller; the result of wlua_error becomes the return value.
      return LuaDLL.wlua_error(L, e, null);
    }
  }

    /// <summary>
    /// Slot 2 is the normalized time, read as a Lua number (a double) and narrowed to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    static public int ForceStateNormalizedTime(IntPtr L)
    {
        try
        {
            UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
            if ( obj == null ){
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            float normalizedTime;
            // Under the standard Lua API, lua_tonumber gives 0 for a missing or non-numeric
            // argument, so leaving out the value forces time 0 and raises no error.
            normalizedTime = (float)LuaDLL.lua_tonumber(L,2);

            obj.ForceStateNormalizedTime(normalizedTime);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

  /// <summary>
  /// Takes the state by name, with the transition length in seconds in slot 3 and the layer in slot
  /// 4. With the animator passed first, as in anim:CrossFadeInFixedTime("Run", 0.3, 0), "Run" lands
  /// in slot 2, 0.3 in slot 3 and 0 in slot 4.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      // The name goes to the Animator exactly as read; the wrapper does no lookup or check of its
      // own.
      stateName = LuaDLL.lua_tostring(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      // lua_tointeger turns the Lua number into an int, so a layer given as 1.0 arrives as 1.
      layer = LuaDLL.lua_tointeger(L,4);

      obj.CrossFadeInFixedTime(stateName,fixedTransitionDuration,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Same as the name-based form without a layer argument: only slots 2 and 3 are read, and the
  /// Animator's own default applies to the layer.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime_2(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);

      obj.CrossFadeInFixedTime(stateName,fixedTransitionDuration);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The longest name-based form. It reads slot 5 as the offset in seconds into the target state,
  /// after the layer in slot 4.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime_3(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);
      float fixedTimeOffset;
      fixedTimeOffset = (float)LuaDLL.lua_tonumber(L,5);

      obj.CrossFadeInFixedTime(stateName,fixedTransitionDuration,layer,fixedTimeOffset);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The hash-based counterpart of the four-argument form. Slot 2 must hold an integer hash, such
  /// as one returned to Lua by StringToHash, and not a name.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime_4(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      // A hash from StringToHash is an int that may be negative. It reaches Lua through
      // lua_pushinteger and comes back here through lua_tointeger unchanged.
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);
      float fixedTimeOffset;
      fixedTimeOffset = (float)LuaDLL.lua_tonumber(L,5);

      obj.CrossFadeInFixedTime(stateNameHash,fixedTransitionDuration,layer,fixedTimeOffset);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash, duration in seconds and layer. Slot 5 is not read, so any extra argument is ignored.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime_5(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);

      obj.CrossFadeInFixedTime(stateNameHash,fixedTransitionDuration,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash and duration only. The layer and offset are left to the Animator's defaults.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFadeInFixedTime_6(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float fixedTransitionDuration;
      fixedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);

      obj.CrossFadeInFixedTime(stateNameHash,fixedTransitionDuration);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Unlike the FixedTime family, the duration in slot 3 is a fraction of the state's length. For a
  /// 2-second state, 0.25 gives a 0.5-second blend.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);

      obj.CrossFade(stateName,normalizedTransitionDuration,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Name plus normalized duration. Slots beyond 3 are not read.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade_2(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);

      obj.CrossFade(stateName,normalizedTransitionDuration);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Reads the name, normalized duration, layer and a normalized start offset from slots 2 to 5. An
  /// offset of 0.5 starts the target state halfway through.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade_3(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);
      float normalizedTimeOffset;
      normalizedTimeOffset = (float)LuaDLL.lua_tonumber(L,5);

      obj.CrossFade(stateName,normalizedTransitionDuration,layer,normalizedTimeOffset);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The hash form of the full CrossFade. The order of slots matches the name form, with an int
  /// hash in place of the string.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade_4(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);
      float normalizedTimeOffset;
      normalizedTimeOffset = (float)LuaDLL.lua_tonumber(L,5);

      obj.CrossFade(stateNameHash,normalizedTransitionDuration,layer,normalizedTimeOffset);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash, normalized duration and layer. The offset is left to the Animator's default.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade_5(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);
      int layer;
      layer = LuaDLL.lua_tointeger(L,4);

      obj.CrossFade(stateNameHash,normalizedTransitionDuration,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash and normalized duration only. It mirrors CrossFade_2 for callers that hold a hash.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int CrossFade_6(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      float normalizedTransitionDuration;
      normalizedTransitionDuration = (float)LuaDLL.lua_tonumber(L,3);

      obj.CrossFade(stateNameHash,normalizedTransitionDuration);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Switches straight to the named state with no blend. The layer is in slot 3; slot 4 is not
  /// read.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);

      obj.PlayInFixedTime(stateName,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Name only, so the layer and start time both come from the Animator's defaults.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime_2(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);

      obj.PlayInFixedTime(stateName);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Slot 4 holds the start time in seconds within the state, not a fraction of its length.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime_3(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);
      float fixedTime;
      fixedTime = (float)LuaDLL.lua_tonumber(L,4);

      obj.PlayInFixedTime(stateName,layer,fixedTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The hash form of PlayInFixedTime_3: hash, layer and fixed start time in slots 2 to 4.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime_4(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);
      float fixedTime;
      fixedTime = (float)LuaDLL.lua_tonumber(L,4);

      obj.PlayInFixedTime(stateNameHash,layer,fixedTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash and layer. No start time is read.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime_5(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);

      obj.PlayInFixedTime(stateNameHash,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash only. Any extra Lua arguments are ignored.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int PlayInFixedTime_6(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);

      obj.PlayInFixedTime(stateNameHash);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Plays the named state on the layer in slot 3. Unlike PlayInFixedTime, the optional start time
  /// in other overloads of Play is normalized.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);

      obj.Play(stateName,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Name only. The Animator chooses the layer and start time.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play_2(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);

      obj.Play(stateName);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Slot 4 is a normalized start time. With 0.5, a 2-second state begins at 1 second.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play_3(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      string stateName;
      stateName = LuaDLL.lua_tostring(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);
      float normalizedTime;
      // A missing slot 4 reads as 0 through lua_tonumber, which starts the state at its beginning
      // rather than raising an error.
      normalizedTime = (float)LuaDLL.lua_tonumber(L,4);

      obj.Play(stateName,layer,normalizedTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The hash form of Play_3. Slots 2 to 4 are the hash, layer and normalized time.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play_4(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);
      float normalizedTime;
      normalizedTime = (float)LuaDLL.lua_tonumber(L,4);

      obj.Play(stateNameHash,layer,normalizedTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash and layer. No start time is read.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play_5(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);
      int layer;
      layer = LuaDLL.lua_tointeger(L,3);

      obj.Play(stateNameHash,layer);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Hash only, which is the smallest Play form.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Play_6(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int stateNameHash;
      stateNameHash = LuaDLL.lua_tointeger(L,2);

      obj.Play(stateNameHash);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Slot 2 is the AvatarTarget given by its underlying integer, and slot 3 is the normalized time
  /// for the target.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int SetTarget(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      UnityEngine.AvatarTarget targetIndex;
      // The integer is cast to the enum as is. Lua must therefore pass the numeric value of the
      // wanted member, because a name string would read as 0.
      targetIndex = (UnityEngine.AvatarTarget)LuaDLL.lua_tointeger(L,2);
      float targetNormalizedTime;
      targetNormalizedTime = (float)LuaDLL.lua_tonumber(L,3);

      obj.SetTarget(targetIndex,targetNormalizedTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// This is one of the few wrappers that returns a value to Lua: the bone's Transform, or null,
  /// pushed as one result.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int GetBoneTransform(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      UnityEngine.HumanBodyBones humanBoneId;
      // HumanBodyBones arrives as its underlying integer and is cast without a range check of its
      // own.
      humanBoneId = (UnityEngine.HumanBodyBones)LuaDLL.lua_tointeger(L,2);

      UnityEngine.Transform cs = obj.GetBoneTransform(humanBoneId);
      // Both branches push exactly one value through AddGameObject2Lua, including when the lookup
      // gives null, which keeps the count of values pushed in step with the return value.
      if(cs == null) LuaStatic.AddGameObject2Lua(L,null);
      else LuaStatic.AddGameObject2Lua(L,cs);
      // Returning 1 tells Lua to take the single value pushed above as the result.
      return 1;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Takes only the animator and forwards the call. It pushes nothing, so the Lua caller gets no
  /// values.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int StartPlayback(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      obj.StartPlayback();
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The counterpart of StartPlayback, with the same shape and no arguments beyond the animator.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int StopPlayback(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      obj.StopPlayback();
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Slot 2 is the frame count, read as an integer. A missing value reads as 0 and is passed on
  /// unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int StartRecording(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int frameCount;
      frameCount = LuaDLL.lua_tointeger(L,2);

      obj.StartRecording(frameCount);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Ends recording. It takes no arguments beyond the animator and returns nothing to Lua.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int StopRecording(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      obj.StopRecording();
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// The layer index is in slot 2 and the state hash in slot 3, which is the reverse of the Play
  /// wrappers, where the hash comes first.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int HasState(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      int layerIndex;
      layerIndex = LuaDLL.lua_tointeger(L,2);
      int stateID;
      stateID = LuaDLL.lua_tointeger(L,3);

      System.Boolean ret = obj.HasState(layerIndex,stateID);
      // The C# bool becomes a Lua boolean, and the return of 1 makes it the single result.
      LuaDLL.lua_pushboolean(L,ret);
      return 1;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// A static call, so no animator is read and the name is in slot 1 rather than slot 2. The hash
  /// it returns can be passed to the hash-based overloads in this file.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int StringToHash(IntPtr L)
  {
    try
    {
      string name;
      // A missing or non-string argument is passed on as lua_tostring returns it, with no check
      // here.
      name = LuaDLL.lua_tostring(L,1);

      int ret = UnityEngine.Animator.StringToHash(name);
      // The int hash is pushed as a Lua integer so that it can be passed back through
      // lua_tointeger without loss.
      LuaDLL.lua_pushinteger(L,ret);
      return 1;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Advances the animator by the time in slot 2, a number of seconds narrowed to float. A missing
  /// argument gives a step of 0.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Update(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      float deltaTime;
      deltaTime = (float)LuaDLL.lua_tonumber(L,2);

      obj.Update(deltaTime);
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }

  /// <summary>
  /// Takes only the animator and forwards the call with no arguments, returning nothing to Lua.
  /// </summary>
  [MonoPInvokeCallback(typeof(lua_CFunction))]
  static public int Rebind(IntPtr L)
  {
    try
    {
      UnityEngine.Animator obj = Funcs.GetObj(L,1) as UnityEngine.Animator;
      if ( obj == null ){
        LuaStatic.traceback(L, "nullobj call");
        LuaDLL.lua_error(L);
        return 1;
      }

      obj.Rebind();
      return 0;
    }
    catch(Exception e)
    {
      return LuaDLL.wlua_error(L, e, null);
    }
  }
}
}
