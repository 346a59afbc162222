/*
 * Exposes UnityEngine.Material to Lua through native callbacks that follow the lua_CFunction
 * convention. Register builds a table that maps each exposed name to a static callback here and
 * stores it with RegisterClassTable. SetMtLink then reads that class table back, gives it a
 * metatable, and builds a second table carrying the type name and a __gc handler. It passes both
 * to the Lua function createcstable and publishes the result in package.loaded and, optionally, as
 * the global Material. Initialize runs these steps by phase, so the register phase has to come
 * before the link phase. Every instance callback reads its Material from stack slot 1, converts
 * the remaining slots, calls Unity, and returns how many values it pushed.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
	public class LuaMaterial
	{
		/// <summary>
		/// Builds the method table for Material. The new table stays at stack index -2 while each
		/// function is pushed, so every wlua_setcfuncfield stores the value on top into that table
		/// under the given name. Both property accessors (get_/set_ prefixed) and plain methods
		/// land in the same flat table; a property with only a getter, such as passCount, simply
		/// has no set_ entry. Register has to run before SetMtLink, which fetches this table again
		/// through GetClassTable.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// The same name is set again in SetMtLink, so both phases run under one current
			// metatable name.
			LuaInterface.LuaDLL.setCurrentMtName("Material_");
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_color));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_color");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_color));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_color");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_mainTexture));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTexture");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_mainTexture));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mainTexture");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_mainTextureOffset));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTextureOffset");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_mainTextureOffset));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mainTextureOffset");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_mainTextureScale));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTextureScale");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_mainTextureScale));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mainTextureScale");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_passCount));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_passCount");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_renderQueue));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_renderQueue");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_renderQueue));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_renderQueue");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_shader));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shader");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_shader));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shader");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(get_shaderKeywords));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shaderKeywords");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(set_shaderKeywords));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shaderKeywords");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(CopyPropertiesFromMaterial));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CopyPropertiesFromMaterial");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(DisableKeyword));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DisableKeyword");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(EnableKeyword));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EnableKeyword");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetColor));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetFloat));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetFloat");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetInt));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetInt");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetMatrix));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetMatrix");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetTag));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetTag");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetTexture));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetTexture");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetTextureOffset));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetTextureOffset");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetTextureScale));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetTextureScale");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(GetVector));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetVector");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(HasProperty));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "HasProperty");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(Lerp));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Lerp");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetBuffer));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetBuffer");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetColor));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetFloat));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetFloat");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetInt));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetInt");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetMatrix));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetMatrix");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetPass));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetPass");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetTexture));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetTexture");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetTextureOffset));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetTextureOffset");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetTextureScale));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetTextureScale");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(SetVector));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetVector");
			// The Material entry has no receiver in slot 1: it is the constructor, and its
			// callback reads a shader from slot 1.
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(Material));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Material");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Material));
			// Pops the table made at the start, so the caller's stack height is unchanged after
			// registration.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Links the registered class table into Lua's module system. The stack traced from the
		/// newtable call onward is: [class, meta] after name and __gc are set, then [class, meta,
		/// t3, createcstable, class, meta, t3]. The pcall consumes the function and its three
		/// arguments. The t3 table then becomes meta's metatable. Meta is the table published under
		/// package.loaded and the global name. Everything hinges on the negative indices lining up
		/// with this exact push order.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("Material_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Material));
			// The metatable is attached to the class table only when GetClassMetatable reports
			// one; otherwise the class table keeps whatever metatable it already has.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Material)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}

			// This table is the one Lua code later reaches through require or the global name, so
			// it carries the type name in its name field and the GC hook.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "Material");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			// GameObjectGC is installed as __gc, so Lua-side collection of values that use this
			// metatable runs that shared handler.
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaInterface.LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue -4 reaches the same relative depth, but the stack grows by one every
			// time, so the three pushes copy class, meta and t3 in that order as createcstable's
			// arguments.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			// Three arguments and zero results are requested, so after the call only class, meta
			// and t3 remain above the starting stack.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops t3 and sets it as the metatable of meta at -2, leaving [class, meta].
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			// With [class, meta, package, loaded] on the stack, index -3 is meta, so
			// package.loaded["UnityEngine.Material"] becomes meta and require of that name returns
			// it.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Material");
			// The short global Material is created only when the type mapper accepts that short
			// name, so the global can be absent while package.loaded still has the entry.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Material"))
			{
				// setglobal pops this copy, so the stack is back to four values afterwards.
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "Material");
			}

			// Index -3 is again meta; the copy is what RegisterUserdataMetatable receives.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Material));
			// The count of five matches class, meta, package, loaded and the meta copy, given that
			// GetClassTable pushes one value and RegisterUserdataMetatable leaves its argument on
			// the stack.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Getter for color. Slot 1 must be a Material; the `as` cast yields null for a missing
		/// value or any other type, and that case raises a Lua error with a traceback tagged
		/// "nullobj call" instead of touching Unity. Every instance callback below repeats this
		/// guard. The return after lua_error gives the method a value on paths where control comes
		/// back.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_color(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				// The Color struct goes out through the general object path, not through a
				// dedicated vector writer like the texture offsets do.
				LuaInterface.LuaStatic.AddGameObject2Lua(L, o.color);
				return 1;
			}
			catch (Exception e)
			{
				// Any exception from a cast, conversion or Unity call ends here; the result of
				// wlua_error becomes the callback's return count.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for color. The value in slot 2 has to unbox as a Color; any other type throws
		/// InvalidCastException, which the catch hands to wlua_error.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_color(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					o.color = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					// A nil or missing argument becomes default(Color), all four channels 0, so
					// color = nil yields transparent black rather than an error.
					o.color = new UnityEngine.Color();
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for mainTexture; pushes one value, which is null when the material has no main
		/// texture.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_mainTexture(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				// Unity's overloaded == reports destroyed textures as null too, so a destroyed
				// texture is pushed as null rather than as a stale object.
				if (o.mainTexture == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o.mainTexture);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for mainTexture; nil or a missing argument clears the texture, and any
		/// non-Texture value fails the cast and goes to the catch.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_mainTexture(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					o.mainTexture = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					o.mainTexture = null;
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for mainTextureOffset; the Vector2 is written through WriteVector2ToLua, the
		/// counterpart of the reader used by the setter.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_mainTextureOffset(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				LuaInterface.LuaStatic.WriteVector2ToLua(L, o.mainTextureOffset);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for mainTextureOffset. Slot 2 is read only through ReadVector2FromLua, with no
		/// nil branch, so what nil produces depends entirely on that reader.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_mainTextureOffset(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				UnityEngine.Vector2 v;
				v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
				o.mainTextureOffset = v;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for mainTextureScale, written with the same Vector2 helper as the offset.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_mainTextureScale(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				LuaInterface.LuaStatic.WriteVector2ToLua(L, o.mainTextureScale);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for mainTextureScale; reads slot 2 as a Vector2 exactly as the offset setter
		/// does.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_mainTextureScale(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				UnityEngine.Vector2 v;
				v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
				o.mainTextureScale = v;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for passCount. Register adds no matching set_ entry, so Lua can read this
		/// property but not assign it.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_passCount(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				LuaInterface.LuaDLL.lua_pushinteger(L, o.passCount);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for renderQueue, pushed as a Lua integer.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_renderQueue(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				LuaInterface.LuaDLL.lua_pushinteger(L, o.renderQueue);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for renderQueue. The integer conversion does not check the type, so in standard
		/// Lua a non-number argument reads as 0 and is assigned as queue 0 instead of raising an
		/// error.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_renderQueue(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				o.renderQueue = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Getter for shader; like mainTexture, a null or destroyed shader is pushed as null.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_shader(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				if (o.shader == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o.shader);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Setter for shader; nil or a missing argument assigns null, and anything that is not a
		/// Shader goes to the catch.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_shader(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					o.shader = (UnityEngine.Shader)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					o.shader = null;
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Returns shaderKeywords as a Lua sequence starting at index 1. With keywords {"A","B"}
		/// the loop leaves the table {[1]="A",[2]="B"}. An empty array returns an empty table.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_shaderKeywords(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				int __count = 0;
				// The new table stays at -1 between iterations, and each iteration leaves the
				// stack exactly as it found it.
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach (string objValue in o.shaderKeywords)
				{
					LuaInterface.LuaDLL.lua_pushstring(L, objValue);
					__count = __count + 1;
					// The key is pushed after the value, so lua_insert(-2) moves it below the
					// value, giving [table, key, value]. settable(-3) then stores table[key] =
					// value and pops both.
					LuaInterface.LuaDLL.lua_pushnumber(L, __count);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Replaces the whole keyword array from the sequence in slot 2, so any keyword missing
		/// from the table is dropped rather than kept.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_shaderKeywords(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				List<string> ret = new List<string>();
				// Only the sequence length counts, so entries past the first nil or under
				// non-integer keys are ignored. For {"X","Y"} the length is 2, and the loop
				// fetches indices 1 and 2.
				int __len2 = LuaInterface.LuaDLL.lua_objlen(L, 2);
				int num;
				for (num = 0; num < __len2; num = num + 1)
				{
					string u = null;
					// lua_gettable pops the pushed key and leaves table[num + 1] on top; the pop
					// after the read restores the stack for the next pass.
					LuaInterface.LuaDLL.lua_pushinteger(L, num + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					// Numbers convert to their string form here; a nil entry comes through as
					// whatever lua_tostring gives for a non-string, which is null in standard Lua.
					u = (string)LuaInterface.LuaDLL.lua_tostring(L, -1);
					LuaInterface.LuaDLL.lua_pop(L, 1);
					ret.Add(u);
				}

				o.shaderKeywords = ret.ToArray();
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Copies properties from the material in slot 2 into the one in slot 1; nil or a missing
		/// argument is passed on to Unity as null.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CopyPropertiesFromMaterial(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				UnityEngine.Material mat = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					mat = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					mat = null;
				}

				o.CopyPropertiesFromMaterial(mat);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Turns off the shader keyword named in slot 2 on this material.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int DisableKeyword(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string keyword = null;
				// The keyword comes straight from lua_tostring without a type check, so a number
				// arrives as its string form.
				keyword = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				o.DisableKeyword(keyword);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Turns on the shader keyword named in slot 2; the name is converted the same way as in
		/// DisableKeyword.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int EnableKeyword(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string keyword = null;
				keyword = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				o.EnableKeyword(keyword);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named colour property. The property name comes from slot 2, and the Color is
		/// pushed through the general object path like the color getter.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetColor(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Color __ret__ = o.GetColor(name);
				LuaInterface.LuaStatic.AddGameObject2Lua(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named float property and pushes it as a Lua number, widened from float.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetFloat(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				float __ret__ = o.GetFloat(name);
				LuaInterface.LuaDLL.lua_pushnumber(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named int property and pushes it as a Lua integer.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetInt(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				int __ret__ = o.GetInt(name);
				LuaInterface.LuaDLL.lua_pushinteger(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named Matrix4x4 property and pushes it through the general object path.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetMatrix(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Matrix4x4 __ret__ = o.GetMatrix(name);
				LuaInterface.LuaStatic.AddGameObject2Lua(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a shader tag, taking the tag name, the fallback flag and the default value from
		/// slots 2, 3 and 4.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetTag(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string tag = null;
				tag = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				bool searchFallbacks = false;
				// A missing or nil third argument reads as false, since lua_toboolean treats only
				// nil and false as false, so fallbacks are searched only when the caller passes a
				// true value.
				searchFallbacks = (bool)LuaInterface.LuaDLL.lua_toboolean(L, 3);
				string defaultValue = null;
				// A missing fourth argument comes through as null and is passed to Unity as the
				// default value.
				defaultValue = (string)LuaInterface.LuaDLL.lua_tostring(L, 4);
				string __ret__ = o.GetTag(tag, searchFallbacks, defaultValue);
				LuaInterface.LuaDLL.lua_pushstring(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named texture property; a null or destroyed texture is pushed as null, as in
		/// get_mainTexture.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetTexture(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Texture __ret__ = o.GetTexture(name);
				if (__ret__ == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, __ret__);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named texture offset and writes it with the Vector2 helper.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetTextureOffset(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector2 __ret__ = o.GetTextureOffset(name);
				LuaInterface.LuaStatic.WriteVector2ToLua(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named texture scale and writes it with the Vector2 helper.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetTextureScale(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector2 __ret__ = o.GetTextureScale(name);
				LuaInterface.LuaStatic.WriteVector2ToLua(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads a named vector property; a Vector4 needs its own writer, WriteVector4ToLua, rather
		/// than the Vector2 one.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetVector(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector4 __ret__ = o.GetVector(name);
				LuaInterface.LuaStatic.WriteVector4ToLua(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Pushes a Lua boolean saying whether the material has the property named in slot 2.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int HasProperty(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				bool __ret__ = o.HasProperty(name);
				LuaInterface.LuaDLL.lua_pushboolean(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Blends between two materials into this one. The arguments are start in slot 2, end in
		/// slot 3 and t in slot 4, after the receiver in slot 1.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Lerp(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				UnityEngine.Material start = null;
				// Each material argument is optional at this layer: nil becomes null and is passed
				// to Unity unchanged.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					start = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					start = null;
				}

				UnityEngine.Material end = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					end = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
					end = null;
				}

				float t = 0f;
				// The Lua number is narrowed from double to float, so t = 0.5 is exact while a
				// value like 0.1 becomes the nearest float.
				t = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				o.Lerp(start, end, t);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Binds a ComputeBuffer to the property named in slot 2; nil in slot 3 passes a null
		/// buffer.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetBuffer(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string propertyName = null;
				propertyName = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.ComputeBuffer buffer = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					buffer = (UnityEngine.ComputeBuffer)LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
					buffer = null;
				}

				o.SetBuffer(propertyName, buffer);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named colour; slot 2 is the name and slot 3 the colour.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetColor(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Color value = new UnityEngine.Color();
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					value = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
					// As in set_color, a nil or missing colour becomes default(Color), all
					// channels 0.
					value = new UnityEngine.Color();
				}

				o.SetColor(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named float; slot 3 goes through lua_tonumber and is narrowed to float, so a
		/// non-number becomes 0 in standard Lua.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetFloat(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				float value = 0f;
				value = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				o.SetFloat(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named int; slot 3 is read with lua_tointeger and cast to int.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetInt(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				int value = 0;
				value = (int)LuaInterface.LuaDLL.lua_tointeger(L, 3);
				o.SetInt(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named Matrix4x4 property from slot 3.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetMatrix(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Matrix4x4 value = new UnityEngine.Matrix4x4();
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					value = (UnityEngine.Matrix4x4)LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
					// A nil or missing matrix becomes default(Matrix4x4), which is all zeros, not
					// the identity matrix.
					value = new UnityEngine.Matrix4x4();
				}

				o.SetMatrix(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Selects a shader pass by the index in slot 2 and pushes Unity's boolean result back to
		/// Lua.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetPass(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				int pass = 0;
				pass = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				bool __ret__ = o.SetPass(pass);
				LuaInterface.LuaDLL.lua_pushboolean(L, __ret__);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named texture; nil in slot 3 passes null, and any non-Texture value fails the
		/// cast and goes to the catch.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetTexture(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Texture value = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
					value = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
					value = null;
				}

				o.SetTexture(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named texture offset. Slot 3 is read with ReadVector2FromLua, and the default
		/// value assigned just before is always overwritten by that read.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetTextureOffset(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector2 value = new UnityEngine.Vector2();
				UnityEngine.Vector2 ov;
				ov = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 3);
				value = ov;
				o.SetTextureOffset(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named texture scale, reading slot 3 exactly as SetTextureOffset does.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetTextureScale(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector2 value = new UnityEngine.Vector2();
				UnityEngine.Vector2 ov;
				ov = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 3);
				value = ov;
				o.SetTextureScale(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Sets a named Vector4 property, using the four-component reader for slot 3.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetVector(IntPtr L)
		{
			try
			{
				UnityEngine.Material o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Material;
				if (o == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				string name = null;
				name = (string)LuaInterface.LuaDLL.lua_tostring(L, 2);
				UnityEngine.Vector4 value = new UnityEngine.Vector4();
				UnityEngine.Vector4 ov;
				ov = (UnityEngine.Vector4)LuaInterface.LuaStatic.ReadVector4FromLua(L, 3);
				value = ov;
				o.SetVector(name, value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Constructor exposed to Lua under the name Material. It takes an optional shader in slot
		/// 1, builds a new Material from it, and pushes that one object. Unlike the instance
		/// callbacks it has no try/catch, so an exception from the cast or the constructor leaves
		/// the callback unhandled here.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Material(IntPtr L)
		{
			UnityEngine.Shader shader = null;
			if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
			{
				shader = (UnityEngine.Shader)LuaInterface.Funcs.GetObj(L, 1);
			}
			else
			{
				shader = null;
			}

			UnityEngine.Material __cobj = new UnityEngine.Material(shader);
			LuaInterface.LuaStatic.AddGameObject2Lua(L, __cobj);
			return 1;
		}

		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, since Dictionary is a reference
		/// type, so entries seen here are the ones that shared table holds.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		/// <summary>
		/// Runs one setup phase per call, chosen by initializeType, and any other value does
		/// nothing. Register must run in its phase before SetMtLink runs in its own. The type-name
		/// phase and SetMtLink's global-name check both go through LuaStringToTypeMapper.Instance.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Material));
					break;
			}
		}
	}
}
