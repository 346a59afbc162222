namespace LuaGenerated.LuaUnityStandardAssets.LuaCinematicEffects
{
	using System;
	using LuaInterface;
	
	public class LuaWokBloom
	{
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_cam(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.cam;
				if (null == r)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_shader(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.shader;
				if (null == r)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_material(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.material;
				if (null == r)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_currentSettings(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				LuaInterface.LuaStatic.AddGameObject2Lua(L, (object)self.currentSettings);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_currentSettings(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				if (!LuaDLL.lua_isnoneornil(L,2)) 
				{
					self.currentSettings = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 2);
				}
				else 
				{
					self.currentSettings = default(UnityStandardAssets.CinematicEffects.WokBloom.Settings);
				}
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_settingsA(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				LuaInterface.LuaStatic.AddGameObject2Lua(L, (object)self.settingsA);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_settingsA(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				if (!LuaDLL.lua_isnoneornil(L,2)) 
				{
					self.settingsA = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 2);
				}
				else 
				{
					self.settingsA = default(UnityStandardAssets.CinematicEffects.WokBloom.Settings);
				}
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_settingsB(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				LuaInterface.LuaStatic.AddGameObject2Lua(L, (object)self.settingsB);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_settingsB(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				if (!LuaDLL.lua_isnoneornil(L,2)) 
				{
					self.settingsB = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 2);
				}
				else 
				{
					self.settingsB = default(UnityStandardAssets.CinematicEffects.WokBloom.Settings);
				}
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_sunLight(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.sunLight;
				if (null == r)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_sunLight(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				if (!LuaDLL.lua_isnoneornil(L,2)) 
				{
					self.sunLight = (UnityEngine.Light)LuaInterface.Funcs.GetObj(L, 2);
				}
				else 
				{
					self.sunLight = null;
				}
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_lutTexture2(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.lutTexture2;
				if (null == r)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_lutTexture2(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				if (!LuaDLL.lua_isnoneornil(L,2)) 
				{
					self.lutTexture2 = (UnityEngine.Texture2D)LuaInterface.Funcs.GetObj(L, 2);
				}
				else 
				{
					self.lutTexture2 = null;
				}
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_lutBlend(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.lutBlend;
				LuaDLL.lua_pushnumber(L, (double)r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_lutBlend(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.lutBlend = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_rtFormat(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.rtFormat;
				LuaDLL.lua_pushinteger(L, (int)r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_rtFormat(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.rtFormat = (UnityEngine.RenderTextureFormat)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_showDebugParameters(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.showDebugParameters;
				LuaDLL.lua_pushboolean(L, r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_showDebugParameters(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.showDebugParameters = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_debugPass(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.debugPass;
				LuaDLL.lua_pushboolean(L, r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_debugPass(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.debugPass = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_stopIndex(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.stopIndex;
				LuaDLL.lua_pushinteger(L, r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_stopIndex(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.stopIndex = LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_shaderPath(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				var r = self.shaderPath;
				LuaDLL.lua_pushstring(L, r);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_shaderPath(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				self.shaderPath = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_maxBufferCount(System.IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)UnityStandardAssets.CinematicEffects.WokBloom.maxBufferCount);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_maxBufferCount(System.IntPtr L)
		{
			try
			{
				UnityStandardAssets.CinematicEffects.WokBloom.maxBufferCount = LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Blend(System.IntPtr L)
		{
			try
			{
				#if UNITY_EDITOR
				LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
				#endif
				var self = LuaInterface.Funcs.GetObj(L, 1) as UnityStandardAssets.CinematicEffects.WokBloom;
				if(null == self) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;}
				float a1 = 0f;
				a1 = (float)LuaDLL.lua_tonumber(L, 2);
				bool a2 = false;
				a2 = LuaDLL.lua_toboolean(L, 3);
				self.Blend(a1, a2);
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityStandardAssets.CinematicEffects.WokBloom));
					break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("WokBloom_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_cam);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cam");
			LuaDLL.lua_pushcfunction(L, get_shader);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_shader");
			LuaDLL.lua_pushcfunction(L, get_material);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
			LuaDLL.lua_pushcfunction(L, get_currentSettings);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_currentSettings");
			LuaDLL.lua_pushcfunction(L, set_currentSettings);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_currentSettings");
			LuaDLL.lua_pushcfunction(L, get_settingsA);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_settingsA");
			LuaDLL.lua_pushcfunction(L, set_settingsA);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_settingsA");
			LuaDLL.lua_pushcfunction(L, get_settingsB);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_settingsB");
			LuaDLL.lua_pushcfunction(L, set_settingsB);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_settingsB");
			LuaDLL.lua_pushcfunction(L, get_sunLight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sunLight");
			LuaDLL.lua_pushcfunction(L, set_sunLight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sunLight");
			LuaDLL.lua_pushcfunction(L, get_lutTexture2);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lutTexture2");
			LuaDLL.lua_pushcfunction(L, set_lutTexture2);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lutTexture2");
			LuaDLL.lua_pushcfunction(L, get_lutBlend);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_lutBlend");
			LuaDLL.lua_pushcfunction(L, set_lutBlend);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_lutBlend");
			LuaDLL.lua_pushcfunction(L, get_rtFormat);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_rtFormat");
			LuaDLL.lua_pushcfunction(L, set_rtFormat);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_rtFormat");
			LuaDLL.lua_pushcfunction(L, get_showDebugParameters);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_showDebugParameters");
			LuaDLL.lua_pushcfunction(L, set_showDebugParameters);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_showDebugParameters");
			LuaDLL.lua_pushcfunction(L, get_debugPass);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_debugPass");
			LuaDLL.lua_pushcfunction(L, set_debugPass);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_debugPass");
			LuaDLL.lua_pushcfunction(L, get_stopIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_stopIndex");
			LuaDLL.lua_pushcfunction(L, set_stopIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_stopIndex");
			LuaDLL.lua_pushcfunction(L, get_shaderPath);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_shaderPath");
			LuaDLL.lua_pushcfunction(L, set_shaderPath);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_shaderPath");
			LuaDLL.lua_pushcfunction(L, get_maxBufferCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_maxBufferCount");
			LuaDLL.lua_pushcfunction(L, set_maxBufferCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_maxBufferCount");
			LuaDLL.lua_pushcfunction(L, Blend);
			LuaDLL.wlua_setcfuncfield(L, -2, "Blend");
			LuaStatic.RegisterClassTable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom));
			LuaDLL.lua_pop(L, 1);
		}
		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("WokBloom_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom));
			if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom))) { LuaDLL.lua_setmetatable(L, -2); }
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "WokBloom");
            LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L,-1,"loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L,-2,"UnityStandardAssets.CinematicEffects.WokBloom");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("WokBloom"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "WokBloom");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom));
			LuaDLL.lua_pop(L, 5);
		}
		
		public class LuaSettings
		{
			
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_defaultSettings(System.IntPtr L)
			{
				try
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, (object)UnityStandardAssets.CinematicEffects.WokBloom.Settings.defaultSettings);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_enableColorCC(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.enableColorCC;
					LuaDLL.lua_pushboolean(L, r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_enableColorCC(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.enableColorCC = LuaDLL.lua_toboolean(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_enableBloom(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.enableBloom;
					LuaDLL.lua_pushboolean(L, r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_enableBloom(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.enableBloom = LuaDLL.lua_toboolean(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_lutTexture(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.lutTexture;
					if (null == r)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
					}
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_lutTexture(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					if (!LuaDLL.lua_isnoneornil(L,2)) 
					{
						self.lutTexture = (UnityEngine.Texture2D)LuaInterface.Funcs.GetObj(L, 2);
					}
					else 
					{
						self.lutTexture = null;
					}
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_lutAmount(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.lutAmount;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_lutAmount(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.lutAmount = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunRate(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunRate;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunRate(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunRate = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunIntensity(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunIntensity;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunIntensity(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunIntensity = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunThresholdLinear(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunThresholdLinear;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunThresholdLinear(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunThresholdLinear = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunSoftKnee(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunSoftKnee;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunSoftKnee(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunSoftKnee = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunRangeThresholdLow(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunRangeThresholdLow;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunRangeThresholdLow(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunRangeThresholdLow = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_sunRangeThresholdHi(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.sunRangeThresholdHi;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_sunRangeThresholdHi(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.sunRangeThresholdHi = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_bloomIntensity(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.bloomIntensity;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_bloomIntensity(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.bloomIntensity = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_bloomThresholdLinear(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.bloomThresholdLinear;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_bloomThresholdLinear(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.bloomThresholdLinear = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_bloomSoftKnee(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.bloomSoftKnee;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_bloomSoftKnee(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.bloomSoftKnee = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_blurPixel(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.blurPixel;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_blurPixel(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.blurPixel = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_edgeFadeWidth(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.edgeFadeWidth;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_edgeFadeWidth(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.edgeFadeWidth = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_blurStepA(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.blurStepA;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_blurStepA(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.blurStepA = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int get_blurStepB(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					var r = self.blurStepB;
					LuaDLL.lua_pushnumber(L, (double)r);
					return 1;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
			public static int set_blurStepB(System.IntPtr L)
			{
				try
				{
					#if UNITY_EDITOR
					LuaDLL.luaL_checktype(L, 1, LuaTypes.LUA_TTABLE);
					#endif
					var self = (UnityStandardAssets.CinematicEffects.WokBloom.Settings)LuaInterface.Funcs.GetObj(L, 1);
					self.blurStepB = (float)LuaDLL.lua_tonumber(L, 2);
					LuaInterface.Funcs.ModifyValue(L, 1, (object)self);
					return 0;
				}
				catch(System.Exception e)
				{
					return LuaDLL.wlua_error(L, e);
				}
			}
			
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
						LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityStandardAssets.CinematicEffects.WokBloom.Settings));
						break;
				}
			}
			public static void Register(System.IntPtr L)
			{
				LuaDLL.setCurrentMtName("Settings_");
				LuaDLL.lua_newtable(L);
				LuaDLL.lua_pushcfunction(L, get_defaultSettings);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultSettings");
				LuaDLL.lua_pushcfunction(L, get_enableColorCC);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_enableColorCC");
				LuaDLL.lua_pushcfunction(L, set_enableColorCC);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_enableColorCC");
				LuaDLL.lua_pushcfunction(L, get_enableBloom);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_enableBloom");
				LuaDLL.lua_pushcfunction(L, set_enableBloom);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_enableBloom");
				LuaDLL.lua_pushcfunction(L, get_lutTexture);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_lutTexture");
				LuaDLL.lua_pushcfunction(L, set_lutTexture);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_lutTexture");
				LuaDLL.lua_pushcfunction(L, get_lutAmount);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_lutAmount");
				LuaDLL.lua_pushcfunction(L, set_lutAmount);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_lutAmount");
				LuaDLL.lua_pushcfunction(L, get_sunRate);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunRate");
				LuaDLL.lua_pushcfunction(L, set_sunRate);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunRate");
				LuaDLL.lua_pushcfunction(L, get_sunIntensity);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunIntensity");
				LuaDLL.lua_pushcfunction(L, set_sunIntensity);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunIntensity");
				LuaDLL.lua_pushcfunction(L, get_sunThresholdLinear);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunThresholdLinear");
				LuaDLL.lua_pushcfunction(L, set_sunThresholdLinear);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunThresholdLinear");
				LuaDLL.lua_pushcfunction(L, get_sunSoftKnee);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunSoftKnee");
				LuaDLL.lua_pushcfunction(L, set_sunSoftKnee);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunSoftKnee");
				LuaDLL.lua_pushcfunction(L, get_sunRangeThresholdLow);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunRangeThresholdLow");
				LuaDLL.lua_pushcfunction(L, set_sunRangeThresholdLow);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunRangeThresholdLow");
				LuaDLL.lua_pushcfunction(L, get_sunRangeThresholdHi);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_sunRangeThresholdHi");
				LuaDLL.lua_pushcfunction(L, set_sunRangeThresholdHi);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_sunRangeThresholdHi");
				LuaDLL.lua_pushcfunction(L, get_bloomIntensity);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_bloomIntensity");
				LuaDLL.lua_pushcfunction(L, set_bloomIntensity);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_bloomIntensity");
				LuaDLL.lua_pushcfunction(L, get_bloomThresholdLinear);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_bloomThresholdLinear");
				LuaDLL.lua_pushcfunction(L, set_bloomThresholdLinear);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_bloomThresholdLinear");
				LuaDLL.lua_pushcfunction(L, get_bloomSoftKnee);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_bloomSoftKnee");
				LuaDLL.lua_pushcfunction(L, set_bloomSoftKnee);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_bloomSoftKnee");
				LuaDLL.lua_pushcfunction(L, get_blurPixel);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_blurPixel");
				LuaDLL.lua_pushcfunction(L, set_blurPixel);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_blurPixel");
				LuaDLL.lua_pushcfunction(L, get_edgeFadeWidth);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_edgeFadeWidth");
				LuaDLL.lua_pushcfunction(L, set_edgeFadeWidth);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_edgeFadeWidth");
				LuaDLL.lua_pushcfunction(L, get_blurStepA);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_blurStepA");
				LuaDLL.lua_pushcfunction(L, set_blurStepA);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_blurStepA");
				LuaDLL.lua_pushcfunction(L, get_blurStepB);
				LuaDLL.wlua_setcfuncfield(L, -2, "get_blurStepB");
				LuaDLL.lua_pushcfunction(L, set_blurStepB);
				LuaDLL.wlua_setcfuncfield(L, -2, "set_blurStepB");
				LuaStatic.RegisterClassTable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom.Settings));
				LuaDLL.lua_pop(L, 1);
			}
			public static void SetMtLink(System.IntPtr L)
			{
				LuaDLL.setCurrentMtName("Settings_");
				LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom.Settings));
				if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom.Settings))) { LuaDLL.lua_setmetatable(L, -2); }
				LuaDLL.lua_newtable(L);
				LuaDLL.lua_pushstring(L, "Settings");
				LuaDLL.lua_setfield(L, -2, "name");
				LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
				LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
				LuaDLL.lua_newtable(L);
				LuaDLL.lua_getglobal(L, "createcstable");
				LuaDLL.lua_pushvalue(L, -4);
				LuaDLL.lua_pushvalue(L, -4);
				LuaDLL.lua_pushvalue(L, -4);
				LuaDLL.lua_pcall(L, 3, 0, 0);
				LuaDLL.lua_setmetatable(L, -2);
				LuaDLL.lua_getglobal(L, "package");
				LuaDLL.lua_getfield(L,-1,"loaded");
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setfield(L,-2,"UnityStandardAssets.CinematicEffects.WokBloom.Settings");
				if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Settings"))
				{
					LuaDLL.lua_pushvalue(L, -3);
					LuaDLL.lua_setglobal(L, "Settings");
				}
				LuaDLL.lua_pushvalue(L, -3);
				LuaStatic.RegisterUserdataMetatable(L, typeof(UnityStandardAssets.CinematicEffects.WokBloom.Settings));
				LuaDLL.lua_pop(L, 5);
			}
			
			public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
		}
	}
}
