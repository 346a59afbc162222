/*
 * Exposes Unity's static RenderSettings properties to Lua as native callbacks named get_X and
 * set_X, covering fog, ambient lighting, reflections, halo, flare, skybox and sun. Initialize is
 * the entry point and runs one phase per call. Register fills a new table with every accessor and
 * hands it to LuaStatic. SetMtLink builds a module table with a metatable, publishes it in
 * package.loaded and possibly as a global, and passes it to LuaStatic as the userdata metatable.
 * Each setter reads stack slot 1, each getter pushes one result, and every exception is caught and
 * given to LuaDLL.wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
	public class LuaRenderSettings
	{
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, because the static initializer
		/// copies the reference, so entries added under either name are visible through both.
		/// </summary>
		public static readonly  Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// All other members are static, and Lua reaches them through the function pointers
		/// registered below rather than through instances.
		/// </summary>
		public LuaRenderSettings()
		{
		}

		/// <summary>
		/// Every getter has this shape: it pushes exactly one value and returns 1, which tells Lua
		/// how many results the callback left on the stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fog(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, RenderSettings.fog);
				return 1;
			}
			catch (Exception e)
			{
				// The exception is passed to LuaDLL.wlua_error, and its return value becomes the
				// callback's result, so the exception does not unwind into the native Lua caller.
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Setters take the new value from stack slot 1 and return 0, so the Lua call yields no
		/// results.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fog(IntPtr L)
		{
			try
			{
				// Under Lua truthiness, nil and false read as false, and every other value reads
				// as true, including 0 and the empty table.
				RenderSettings.fog = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fogMode(IntPtr L)
		{
			try
			{
				// Enums cross the boundary as their underlying integer, so Lua sees fogMode as a
				// plain number and passes the same kind of number back to set_fogMode.
				LuaDLL.lua_pushinteger(L, (int)RenderSettings.fogMode);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fogMode(IntPtr L)
		{
			try
			{
				// The C# cast from integer to FogMode does not compare the value against the
				// declared members, so the integer Lua supplies is stored as it is.
				RenderSettings.fogMode = (FogMode)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fogColor(IntPtr L)
		{
			try
			{
				// RenderSettings.fogColor is a property returning a Color struct, so the pushed
				// value is a copy, and edits to it in Lua reach the fog only through set_fogColor.
				LuaStatic.AddGameObject2Lua(L, RenderSettings.fogColor);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fogColor(IntPtr L)
		{
			try
			{
				// A nil or missing argument resets the color to new Color(), whose four components
				// are all 0 (transparent black), instead of raising an error.
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.fogColor = new Color();
				}
				else
				{
					// The object from Funcs.GetObj is unboxed to Color, so any other type makes
					// the cast throw, and the catch below reports it to Lua.
					RenderSettings.fogColor = (Color)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fogDensity(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.fogDensity);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fogDensity(IntPtr L)
		{
			try
			{
				// With standard lua_tonumber, a numeric string converts, so "0.5" stores 0.5,
				// while a non-numeric value gives 0, so set_fogDensity("x") stores 0.
				RenderSettings.fogDensity = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fogStartDistance(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.fogStartDistance);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fogStartDistance(IntPtr L)
		{
			try
			{
				// The start and end distances are written by separate callbacks, and nothing here
				// relates one to the other.
				RenderSettings.fogStartDistance = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_fogEndDistance(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.fogEndDistance);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_fogEndDistance(IntPtr L)
		{
			try
			{
				RenderSettings.fogEndDistance = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientMode(IntPtr L)
		{
			try
			{
				// This is the same integer round trip as fogMode, applied to
				// UnityEngine.Rendering.AmbientMode.
				LuaDLL.lua_pushinteger(L, (int)RenderSettings.ambientMode);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientMode(IntPtr L)
		{
			try
			{
				RenderSettings.ambientMode = (UnityEngine.Rendering.AmbientMode)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientSkyColor(IntPtr L)
		{
			try
			{
				// The sky, equator and ground colors follow the fogColor pattern: a copy goes out,
				// and nil on the way in writes the all-zero color.
				LuaStatic.AddGameObject2Lua(L, RenderSettings.ambientSkyColor);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientSkyColor(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.ambientSkyColor = new Color();
				}
				else
				{
					RenderSettings.ambientSkyColor = (Color)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientEquatorColor(IntPtr L)
		{
			try
			{
				LuaStatic.AddGameObject2Lua(L, RenderSettings.ambientEquatorColor);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientEquatorColor(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.ambientEquatorColor = new Color();
				}
				else
				{
					RenderSettings.ambientEquatorColor = (Color)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientGroundColor(IntPtr L)
		{
			try
			{
				LuaStatic.AddGameObject2Lua(L, RenderSettings.ambientGroundColor);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientGroundColor(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.ambientGroundColor = new Color();
				}
				else
				{
					RenderSettings.ambientGroundColor = (Color)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientLight(IntPtr L)
		{
			try
			{
				LuaStatic.AddGameObject2Lua(L, RenderSettings.ambientLight);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientLight(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.ambientLight = new Color();
				}
				else
				{
					RenderSettings.ambientLight = (Color)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientIntensity(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.ambientIntensity);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientIntensity(IntPtr L)
		{
			try
			{
				RenderSettings.ambientIntensity = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ambientProbe(IntPtr L)
		{
			try
			{
				// SphericalHarmonicsL2 is a struct like Color, so the probe leaves as a copy, and
				// only set_ambientProbe writes coefficients back.
				LuaStatic.AddGameObject2Lua(L, RenderSettings.ambientProbe);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ambientProbe(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					// Passing nil writes a default SphericalHarmonicsL2, whose coefficients are
					// all zero.
					RenderSettings.ambientProbe = new UnityEngine.Rendering.SphericalHarmonicsL2();
				}
				else
				{
					RenderSettings.ambientProbe =
						(UnityEngine.Rendering.SphericalHarmonicsL2)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_reflectionIntensity(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.reflectionIntensity);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_reflectionIntensity(IntPtr L)
		{
			try
			{
				RenderSettings.reflectionIntensity = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_reflectionBounces(IntPtr L)
		{
			try
			{
				// This value is pushed as an integer, unlike the neighbouring float settings,
				// which go through lua_pushnumber.
				LuaDLL.lua_pushinteger(L, RenderSettings.reflectionBounces);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_reflectionBounces(IntPtr L)
		{
			try
			{
				RenderSettings.reflectionBounces = (int)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_haloStrength(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.haloStrength);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_haloStrength(IntPtr L)
		{
			try
			{
				// The halo and flare setters below take any Lua number, and no range check is
				// applied before the value reaches RenderSettings.
				RenderSettings.haloStrength = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_flareStrength(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.flareStrength);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_flareStrength(IntPtr L)
		{
			try
			{
				RenderSettings.flareStrength = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_flareFadeSpeed(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, RenderSettings.flareFadeSpeed);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_flareFadeSpeed(IntPtr L)
		{
			try
			{
				RenderSettings.flareFadeSpeed = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_skybox(IntPtr L)
		{
			try
			{
				// Unity overloads == for Material, so a destroyed skybox also compares equal to
				// null, and in that case this branch passes a real null instead of the destroyed
				// object.
				if (RenderSettings.skybox == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, RenderSettings.skybox);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_skybox(IntPtr L)
		{
			try
			{
				// Nil or a missing argument clears the skybox; any other value must be a Material,
				// or the reference cast throws and is reported through wlua_error.
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.skybox = null;
				}
				else
				{
					RenderSettings.skybox = (UnityEngine.Material)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sun(IntPtr L)
		{
			try
			{
				// This uses the same null handling as get_skybox, applied to the Light.
				if (RenderSettings.sun == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, RenderSettings.sun);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sun(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.sun = null;
				}
				else
				{
					// Only a Light is accepted, and a GameObject or any other wrapped object fails
					// this cast.
					RenderSettings.sun = (UnityEngine.Light)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_defaultReflectionMode(IntPtr L)
		{
			try
			{
				// This is the same integer round trip as fogMode, for DefaultReflectionMode.
				LuaDLL.lua_pushinteger(L, (int)RenderSettings.defaultReflectionMode);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_defaultReflectionMode(IntPtr L)
		{
			try
			{
				RenderSettings.defaultReflectionMode =
					(UnityEngine.Rendering.DefaultReflectionMode)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_defaultReflectionResolution(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, RenderSettings.defaultReflectionResolution);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_defaultReflectionResolution(IntPtr L)
		{
			try
			{
				RenderSettings.defaultReflectionResolution = (int)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_customReflection(IntPtr L)
		{
			try
			{
				// This uses the same null handling as get_skybox, applied to the Cubemap.
				if (RenderSettings.customReflection == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, RenderSettings.customReflection);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_customReflection(IntPtr L)
		{
			try
			{
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					RenderSettings.customReflection = null;
				}
				else
				{
					// Only a Cubemap passes this cast, so any other texture type throws and goes
					// to the catch.
					RenderSettings.customReflection = (UnityEngine.Cubemap)Funcs.GetObj(L, 1);
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Called once per phase, with the phase given in initializeType; a value outside the three
		/// cases matches no label and does nothing.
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
					// SetMtLink consults this same mapper instance through IsValidTypeShortName
					// before it creates the global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(RenderSettings));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			// SetMtLink sets the same name, so both phases run under one current metatable name.
			LuaDLL.setCurrentMtName("RenderSettings_");
			// The new table sits at -1, and each pushcfunction places a callback above it, so -2
			// addresses the table. The fixed -2 on every pair relies on wlua_setcfuncfield
			// consuming the callback, which returns the table to the top.
			LuaDLL.lua_newtable(L);
			// Each string is the key Lua looks up to find its accessor, so renaming one changes
			// the name Lua code must call.
			LuaDLL.lua_pushcfunction(L, get_fog);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fog");
			LuaDLL.lua_pushcfunction(L, set_fog);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fog");
			LuaDLL.lua_pushcfunction(L, get_fogMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fogMode");
			LuaDLL.lua_pushcfunction(L, set_fogMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fogMode");
			LuaDLL.lua_pushcfunction(L, get_fogColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fogColor");
			LuaDLL.lua_pushcfunction(L, set_fogColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fogColor");
			LuaDLL.lua_pushcfunction(L, get_fogDensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fogDensity");
			LuaDLL.lua_pushcfunction(L, set_fogDensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fogDensity");
			LuaDLL.lua_pushcfunction(L, get_fogStartDistance);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fogStartDistance");
			LuaDLL.lua_pushcfunction(L, set_fogStartDistance);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fogStartDistance");
			LuaDLL.lua_pushcfunction(L, get_fogEndDistance);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fogEndDistance");
			LuaDLL.lua_pushcfunction(L, set_fogEndDistance);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fogEndDistance");
			LuaDLL.lua_pushcfunction(L, get_ambientMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientMode");
			LuaDLL.lua_pushcfunction(L, set_ambientMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientMode");
			LuaDLL.lua_pushcfunction(L, get_ambientSkyColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientSkyColor");
			LuaDLL.lua_pushcfunction(L, set_ambientSkyColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientSkyColor");
			LuaDLL.lua_pushcfunction(L, get_ambientEquatorColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientEquatorColor");
			LuaDLL.lua_pushcfunction(L, set_ambientEquatorColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientEquatorColor");
			LuaDLL.lua_pushcfunction(L, get_ambientGroundColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientGroundColor");
			LuaDLL.lua_pushcfunction(L, set_ambientGroundColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientGroundColor");
			LuaDLL.lua_pushcfunction(L, get_ambientLight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientLight");
			LuaDLL.lua_pushcfunction(L, set_ambientLight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientLight");
			LuaDLL.lua_pushcfunction(L, get_ambientIntensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientIntensity");
			LuaDLL.lua_pushcfunction(L, set_ambientIntensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientIntensity");
			LuaDLL.lua_pushcfunction(L, get_ambientProbe);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ambientProbe");
			LuaDLL.lua_pushcfunction(L, set_ambientProbe);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ambientProbe");
			LuaDLL.lua_pushcfunction(L, get_reflectionIntensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionIntensity");
			LuaDLL.lua_pushcfunction(L, set_reflectionIntensity);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionIntensity");
			LuaDLL.lua_pushcfunction(L, get_reflectionBounces);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionBounces");
			LuaDLL.lua_pushcfunction(L, set_reflectionBounces);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionBounces");
			LuaDLL.lua_pushcfunction(L, get_haloStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_haloStrength");
			LuaDLL.lua_pushcfunction(L, set_haloStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_haloStrength");
			LuaDLL.lua_pushcfunction(L, get_flareStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_flareStrength");
			LuaDLL.lua_pushcfunction(L, set_flareStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_flareStrength");
			LuaDLL.lua_pushcfunction(L, get_flareFadeSpeed);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_flareFadeSpeed");
			LuaDLL.lua_pushcfunction(L, set_flareFadeSpeed);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_flareFadeSpeed");
			LuaDLL.lua_pushcfunction(L, get_skybox);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_skybox");
			LuaDLL.lua_pushcfunction(L, set_skybox);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_skybox");
			LuaDLL.lua_pushcfunction(L, get_sun);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sun");
			LuaDLL.lua_pushcfunction(L, set_sun);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sun");
			LuaDLL.lua_pushcfunction(L, get_defaultReflectionMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultReflectionMode");
			LuaDLL.lua_pushcfunction(L, set_defaultReflectionMode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultReflectionMode");
			LuaDLL.lua_pushcfunction(L, get_defaultReflectionResolution);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultReflectionResolution");
			LuaDLL.lua_pushcfunction(L, set_defaultReflectionResolution);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultReflectionResolution");
			LuaDLL.lua_pushcfunction(L, get_customReflection);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_customReflection");
			LuaDLL.lua_pushcfunction(L, set_customReflection);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_customReflection");
			// The completed table, now on top of the stack, is passed to
			// LuaStatic.RegisterClassTable together with typeof(RenderSettings).
			LuaStatic.RegisterClassTable(L, typeof(RenderSettings));
			// Pops the table created by lua_newtable, matching the single push this method made.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("RenderSettings_");
			// In the stack traces below, "class" is the value this call pushes, which sits lowest
			// in this method's frame.
			LuaStatic.GetClassTable(L, typeof(RenderSettings));
			// When a class metatable exists, it is pushed and then set on the class table at -2,
			// which also pops it, so the stack is [class] in both branches.
			if (LuaStatic.GetClassMetatable(L, typeof(RenderSettings)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// This second table is the module table. It gets a name field and a __gc entry, and
			// __gc acts only on values whose metatable is this table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "RenderSettings");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// This third table becomes the module table's metatable, and createcstable fills it.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue(-4) copies the slot that the stack growth has moved to -4: first
			// class, then module, then the third table. Lua therefore calls createcstable(class,
			// module, meta) in that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// The call takes three arguments and returns no results; on success, pcall removes the
			// function and its arguments, leaving [class, module, meta].
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops the third table and installs it as the module table's metatable, leaving
			// [class, module].
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			// The stack is now [class, module, package, loaded], so -3 below addresses the module
			// table.
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// Storing the module table in package.loaded makes
			// require("UnityEngine.RenderSettings") return it, because require checks that table
			// before loading anything.
			LuaDLL.lua_setfield(L, -2, "UnityEngine.RenderSettings");
			// The bare global RenderSettings is created only when the mapper accepts the short
			// name; otherwise only the qualified package.loaded entry is set.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RenderSettings"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "RenderSettings");
			}

			// Pushes a copy of the module table for RegisterUserdataMetatable, which receives it
			// together with typeof(RenderSettings).
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(RenderSettings));
			// Removes class, module, package, loaded and the module copy, so adding or removing a
			// push above requires changing this count to match.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
