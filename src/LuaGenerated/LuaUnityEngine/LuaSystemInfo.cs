/*
 * Exposes the static, read-only UnityEngine.SystemInfo API to Lua through native callbacks. Each
 * callback reads one property or calls one query method and pushes the result onto the Lua stack.
 * Strings go out as Lua strings, counts and sizes as integers, flags as booleans, and enum-typed
 * values as their integer values. Initialize dispatches on the setup phase it is given: Register
 * builds a table of the callbacks and hands it to LuaStatic; SetMtLink fetches the class table,
 * attaches metatables, and publishes a module table in package.loaded and optionally as the global
 * SystemInfo; the type-name phase records the type with LuaStringToTypeMapper. Every callback
 * returns 1 on success, because exactly one value was pushed, and on any exception returns
 * whatever wlua_error returns for it.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
	public class LuaSystemInfo
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, because assigning a reference type
		/// copies only the reference, so entries added through either name are visible through
		/// both; readonly stops this field from being repointed, not the dictionary from changing.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
		/// <summary>
		/// Lua callback for SystemInfo.operatingSystem, marked as a native callback of type
		/// lua_CFunction; L is the Lua state, and any Lua arguments are ignored because a property
		/// read needs none. The returned 1 tells Lua how many results were pushed, and the catch
		/// makes sure no managed exception escapes this callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_operatingSystem(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.operatingSystem);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Pushes the enum as its underlying int, so Lua code compares against numbers rather than
		/// names; a family whose enum value is 2 reaches Lua as the integer 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_operatingSystemFamily(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityEngine.SystemInfo.operatingSystemFamily);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// String properties like this one go through lua_pushstring unchanged, with no trimming or
		/// formatting done here.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_processorType(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.processorType);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// The frequency is forwarded as the integer Unity reports, with no unit conversion in this
		/// callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_processorFrequency(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.processorFrequency);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_processorCount(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.processorCount);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Memory sizes here and in get_graphicsMemorySize are passed through as integers exactly
		/// as Unity reports them.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_systemMemorySize(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.systemMemorySize);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsMemorySize(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.graphicsMemorySize);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// The graphics device name, vendor and version getters all push strings straight from
		/// SystemInfo, while the two ID getters below push integers.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceName(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.graphicsDeviceName);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceVendor(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.graphicsDeviceVendor);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceID(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.graphicsDeviceID);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceVendorID(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.graphicsDeviceVendorID);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// graphicsDeviceType goes out as its int value, the same treatment given to
		/// operatingSystemFamily, copyTextureSupport, npotSupport and deviceType.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceType(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityEngine.SystemInfo.graphicsDeviceType);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsDeviceVersion(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.graphicsDeviceVersion);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Shader level is a plain integer property, pushed without any mapping to names.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsShaderLevel(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.graphicsShaderLevel);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsPixelFillrate(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.graphicsPixelFillrate);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Pushes a Lua boolean, as do all the other supports-named getters in this class except
		/// supportsStencil.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsVertexPrograms(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsVertexPrograms);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_graphicsMultiThreaded(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.graphicsMultiThreaded);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsShadows(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsShadows);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsRawShadowDepthSampling(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsRawShadowDepthSampling);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsRenderTextures(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsRenderTextures);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsMotionVectors(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsMotionVectors);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsRenderToCubemap(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsRenderToCubemap);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsImageEffects(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsImageEffects);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supports3DTextures(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supports3DTextures);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supports2DArrayTextures(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supports2DArrayTextures);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsCubemapArrayTextures(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsCubemapArrayTextures);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// The int cast passes the whole combined enum value to Lua as a single number, without
		/// splitting it into separate fields.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_copyTextureSupport(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityEngine.SystemInfo.copyTextureSupport);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsComputeShaders(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsComputeShaders);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsInstancing(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsInstancing);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsSparseTextures(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsSparseTextures);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Despite the supports-like name, this is a count and is pushed as an integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportedRenderTargetCount(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.supportedRenderTargetCount);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_usesReversedZBuffer(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.usesReversedZBuffer);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Unlike the other supports-named getters, this pushes an integer, so Lua receives a
		/// number; in Lua even 0 tests as true, so callers must compare the value rather than use
		/// it as a condition.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsStencil(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.supportsStencil);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_npotSupport(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityEngine.SystemInfo.npotSupport);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// The identifier is passed straight through as a string; nothing here caches or alters it.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_deviceUniqueIdentifier(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.deviceUniqueIdentifier);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_deviceName(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.deviceName);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_deviceModel(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, UnityEngine.SystemInfo.deviceModel);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsAccelerometer(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsAccelerometer);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsGyroscope(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsGyroscope);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsLocationService(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsLocationService);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsVibration(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsVibration);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_supportsAudio(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, UnityEngine.SystemInfo.supportsAudio);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// deviceType is an enum, so Lua receives its integer value, not a name.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_deviceType(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityEngine.SystemInfo.deviceType);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Maximum texture size is pushed as the integer Unity reports.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_maxTextureSize(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, UnityEngine.SystemInfo.maxTextureSize);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Always pushes the constant "n/a" without reading UnityEngine.SystemInfo, so Lua callers
		/// get the same string on every device.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_unsupportedIdentifier(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushstring(L, "n/a");
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Reads Lua argument 1 as an integer and casts it to RenderTextureFormat. A C# enum cast
		/// accepts any int, so the caller must pass a member's numeric value; names are not
		/// accepted. Returns one boolean, the result of SystemInfo.SupportsRenderTextureFormat.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SupportsRenderTextureFormat(IntPtr L)
		{
			try
			{
				RenderTextureFormat arg0 = (RenderTextureFormat)0;
				arg0 = (RenderTextureFormat)LuaDLL.lua_tointeger(L, 1);
				var gen_ret = UnityEngine.SystemInfo.SupportsRenderTextureFormat(arg0);
				LuaDLL.lua_pushboolean(L, gen_ret);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Same pattern as SupportsRenderTextureFormat: argument 1 must be a TextureFormat's
		/// numeric value, and the single result is a boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SupportsTextureFormat(IntPtr L)
		{
			try
			{
				TextureFormat arg0 = (TextureFormat)0;
				arg0 = (TextureFormat)LuaDLL.lua_tointeger(L, 1);
				var gen_ret = UnityEngine.SystemInfo.SupportsTextureFormat(arg0);
				LuaDLL.lua_pushboolean(L, gen_ret);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Runs one setup phase per call, chosen by initializeType, and does nothing for any other
		/// value. SetMtLink works on the table it gets from LuaStatic.GetClassTable for this type,
		/// and Register is where this file hands its callback table to
		/// LuaStatic.RegisterClassTable.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			if(initializeType == LuaInitializeType.LUA_REGISTER)
			{
				Register(L);
			}
			else if(initializeType == LuaInitializeType.LUA_SET_MTLINK)
			{
				SetMtLink(L);
			}
			else if(initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME)
			{
				// This phase touches no Lua stack. It only records the type with the same mapper
				// that SetMtLink queries with IsValidTypeShortName before setting the global.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.SystemInfo));
			}
		}

		/// <summary>
		/// Builds one table with a callback for each exposed member, keyed by the C# member name,
		/// with get_ prefixes for properties; these key strings are the names Lua scripts call. In
		/// each pair, the function is pushed and then stored into index -2, which is the new table
		/// while the function sits on top.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// The same metatable name is set again in SetMtLink, so both phases use "SystemInfo_".
			LuaDLL.setCurrentMtName("SystemInfo_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_operatingSystem);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_operatingSystem");
			LuaDLL.lua_pushcfunction(L, get_operatingSystemFamily);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_operatingSystemFamily");
			LuaDLL.lua_pushcfunction(L, get_processorType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_processorType");
			LuaDLL.lua_pushcfunction(L, get_processorFrequency);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_processorFrequency");
			LuaDLL.lua_pushcfunction(L, get_processorCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_processorCount");
			LuaDLL.lua_pushcfunction(L, get_systemMemorySize);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_systemMemorySize");
			LuaDLL.lua_pushcfunction(L, get_graphicsMemorySize);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsMemorySize");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceName);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceName");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceVendor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceVendor");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceID);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceID");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceVendorID);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceVendorID");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceType");
			LuaDLL.lua_pushcfunction(L, get_graphicsDeviceVersion);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsDeviceVersion");
			LuaDLL.lua_pushcfunction(L, get_graphicsShaderLevel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsShaderLevel");
			LuaDLL.lua_pushcfunction(L, get_graphicsPixelFillrate);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsPixelFillrate");
			LuaDLL.lua_pushcfunction(L, get_supportsVertexPrograms);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsVertexPrograms");
			LuaDLL.lua_pushcfunction(L, get_graphicsMultiThreaded);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_graphicsMultiThreaded");
			LuaDLL.lua_pushcfunction(L, get_supportsShadows);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsShadows");
			LuaDLL.lua_pushcfunction(L, get_supportsRawShadowDepthSampling);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsRawShadowDepthSampling");
			LuaDLL.lua_pushcfunction(L, get_supportsRenderTextures);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsRenderTextures");
			LuaDLL.lua_pushcfunction(L, get_supportsMotionVectors);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsMotionVectors");
			LuaDLL.lua_pushcfunction(L, get_supportsRenderToCubemap);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsRenderToCubemap");
			LuaDLL.lua_pushcfunction(L, get_supportsImageEffects);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsImageEffects");
			LuaDLL.lua_pushcfunction(L, get_supports3DTextures);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supports3DTextures");
			LuaDLL.lua_pushcfunction(L, get_supports2DArrayTextures);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supports2DArrayTextures");
			LuaDLL.lua_pushcfunction(L, get_supportsCubemapArrayTextures);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsCubemapArrayTextures");
			LuaDLL.lua_pushcfunction(L, get_copyTextureSupport);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_copyTextureSupport");
			LuaDLL.lua_pushcfunction(L, get_supportsComputeShaders);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsComputeShaders");
			LuaDLL.lua_pushcfunction(L, get_supportsInstancing);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsInstancing");
			LuaDLL.lua_pushcfunction(L, get_supportsSparseTextures);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsSparseTextures");
			LuaDLL.lua_pushcfunction(L, get_supportedRenderTargetCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportedRenderTargetCount");
			LuaDLL.lua_pushcfunction(L, get_usesReversedZBuffer);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_usesReversedZBuffer");
			LuaDLL.lua_pushcfunction(L, get_supportsStencil);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsStencil");
			LuaDLL.lua_pushcfunction(L, get_npotSupport);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_npotSupport");
			LuaDLL.lua_pushcfunction(L, get_deviceUniqueIdentifier);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_deviceUniqueIdentifier");
			LuaDLL.lua_pushcfunction(L, get_deviceName);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_deviceName");
			LuaDLL.lua_pushcfunction(L, get_deviceModel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_deviceModel");
			LuaDLL.lua_pushcfunction(L, get_supportsAccelerometer);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsAccelerometer");
			LuaDLL.lua_pushcfunction(L, get_supportsGyroscope);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsGyroscope");
			LuaDLL.lua_pushcfunction(L, get_supportsLocationService);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsLocationService");
			LuaDLL.lua_pushcfunction(L, get_supportsVibration);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsVibration");
			LuaDLL.lua_pushcfunction(L, get_supportsAudio);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_supportsAudio");
			LuaDLL.lua_pushcfunction(L, get_deviceType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_deviceType");
			LuaDLL.lua_pushcfunction(L, get_maxTextureSize);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_maxTextureSize");
			LuaDLL.lua_pushcfunction(L, get_unsupportedIdentifier);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_unsupportedIdentifier");
			LuaDLL.lua_pushcfunction(L, SupportsRenderTextureFormat);
			LuaDLL.wlua_setcfuncfield(L, -2, "SupportsRenderTextureFormat");
			LuaDLL.lua_pushcfunction(L, SupportsTextureFormat);
			LuaDLL.wlua_setcfuncfield(L, -2, "SupportsTextureFormat");
			// Hands the filled table to LuaStatic, keyed by the SystemInfo type; the pop that
			// follows removes the one table this method pushed.
			LuaStatic.RegisterClassTable(L, typeof(UnityEngine.SystemInfo));
			LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Attaches metatables to the class table and publishes a module table M. The comments
		/// below trace the values this method pushes, listed bottom to top; after the createcstable
		/// call, they are the class table, M, and M's metatable N.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("SystemInfo_");
            // Pushes the class table. In the true branch, lua_setmetatable on index -2 pops the
            // value on top and makes it the metatable of the value just below it.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.SystemInfo));
			if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.SystemInfo)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			// The new module table M gets name = "SystemInfo" and a __gc entry pointing at
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "SystemInfo");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // After these pushes, the stack holds the class table, M, N and createcstable. Each
            // pushvalue(-4) copies the entry three below the top, and because every push shifts
            // the stack, the three calls copy the class table, M and N in that order. lua_pcall
            // then runs createcstable with those three arguments and no results, leaving the class
            // table, M and N.
            LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Makes N the metatable of M and pops N, leaving the class table and M.
			LuaDLL.lua_setmetatable(L, -2);
            // Stores M in package.loaded under "UnityEngine.SystemInfo", so a Lua require of that
            // name returns this table; index -3 reaches M past package and package.loaded.
            LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UnityEngine.SystemInfo");
			// M is also assigned to the global SystemInfo only when the mapper accepts the short
			// name. lua_setglobal pops the copy, so the stack is the same after either branch.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("SystemInfo"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "SystemInfo");
			}
			// Pushes another copy of M for RegisterUserdataMetatable. The final pop of 5 matches
			// the five values this method leaves pushed: the class table, M, package,
			// package.loaded and this copy.
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.SystemInfo));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
