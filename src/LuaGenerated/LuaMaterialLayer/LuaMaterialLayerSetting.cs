/*
 * Exposes MaterialLayer.MaterialLayerSetting to Lua through static C callbacks. Each callback
 * reads its arguments from the Lua stack, calls the wrapped member and pushes one result. Managed
 * exceptions are turned into Lua errors through wlua_error. Initialize runs one phase per call.
 * Register builds the method table and registers it as the class table. SetMtLink builds the
 * metatables and publishes the type in package.loaded and possibly as a global. AddClassType
 * records the type for name lookup.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaMaterialLayer
{
	public class LuaMaterialLayerSetting
	{
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, not a copy, so entries added
		/// through either name are visible through both.
		/// </summary>
		public static readonly Dictionary<Int64,System.Object> objs = LuaStatic.objs;
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_CurrentHeight(IntPtr L)
		{
			try
			{
				MaterialLayer.MaterialLayerSetting _this = LuaInterface.Funcs.GetObj(L, 1) as MaterialLayer.MaterialLayerSetting;
				// Lua argument 1 is the receiver (self under colon syntax). Anything that is not a
				// MaterialLayerSetting, including nil, raises a Lua error with a traceback.
				if (_this == null) {LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L); return 1;}

				{
					
					float o = _this.CurrentHeight;
					LuaDLL.lua_pushnumber(L, o);


					return 1;
				}
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetMaterialIndex(IntPtr L)
		{
			try
			{
				MaterialLayer.MaterialLayerSetting _this = LuaInterface.Funcs.GetObj(L, 1) as MaterialLayer.MaterialLayerSetting;
				if (_this == null) {LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L); return 1;}
				UnityEngine.Vector2 uv;
				uv = default(UnityEngine.Vector2);



				// Argument 2 is read as a Vector2. The default assignment above only gives the
				// local a definite value before this read.
				uv= (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L,2);

				int o = _this.GetMaterialIndex(uv);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int TryDeserialize(IntPtr L)
		{
			try
			{
				System.String path = null;
				// Unlike the other callbacks, this one is static. Argument 1 is the path, and
				// there is no receiver check.
				path = LuaDLL.lua_tostring(L, 1);


				
					
					MaterialLayer.MaterialLayerSetting o = MaterialLayer.MaterialLayerSetting.TryDeserialize(path);
					// Both branches push through AddGameObject2Lua, so the Lua caller gets exactly
					// one return value whether or not deserialization succeeded.
					if (o == null) {
						LuaStatic.AddGameObject2Lua(L,null);
					}else {
						LuaStatic.AddGameObject2Lua(L,o);
					}

					return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCellIndex(IntPtr L)
		{
			try
			{
				MaterialLayer.MaterialLayerSetting _this = LuaInterface.Funcs.GetObj(L, 1) as MaterialLayer.MaterialLayerSetting;
				if (_this == null) {LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L); return 1;}
				UnityEngine.Vector2 uv;
				uv = default(UnityEngine.Vector2);



				uv= (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L,2);

				int o = _this.GetCellIndex(uv);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCellIndexEx(IntPtr L)
		{
			try
			{
				MaterialLayer.MaterialLayerSetting _this = LuaInterface.Funcs.GetObj(L, 1) as MaterialLayer.MaterialLayerSetting;
				if (_this == null) {LuaStatic.traceback(L, "nullobj call");LuaDLL.lua_error(L); return 1;}
				UnityEngine.Vector2 uv;
				uv = default(UnityEngine.Vector2);

				UnityEngine.Vector2 size;
				size = default(UnityEngine.Vector2);



				uv= (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L,2);

				size= (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L,3);

				// This two-argument overload returns an array of cell indices, which the loop
				// below turns into a Lua sequence.
				int[] o = _this.GetCellIndex(uv,size);

					int index = 0;
					LuaDLL.lua_newtable(L);
					for(int i = 0; i < o.Length; i++)
					{
						// Each element is pushed first, then its 1-based key. lua_insert moves the
						// key under the value, so settable at -3 stores table[key] = value. For o
						// = {7, 9} the result is {[1]=7, [2]=9}, and an empty array yields an
						// empty table.
						LuaDLL.lua_pushinteger(L,(int)o[i]); ++index;
						LuaDLL.lua_pushnumber(L, index);
						LuaDLL.lua_insert(L, -2);
						LuaDLL.lua_settable(L, -3);
					}
					return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			 switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(MaterialLayer.MaterialLayerSetting));
					break;
			}
		}
		
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MaterialLayerSetting_");
			LuaDLL.lua_newtable(L);
			// Each callback is stored in the new table under the name Lua uses. The name
			// GetCellIndexEx is how Lua reaches the two-argument overload of GetCellIndex.
			LuaDLL.lua_pushcfunction(L, get_CurrentHeight); 
			LuaDLL.wlua_setcfuncfield(L, -2, "get_CurrentHeight");
			LuaDLL.lua_pushcfunction(L, GetMaterialIndex); 
			LuaDLL.wlua_setcfuncfield(L, -2, "GetMaterialIndex");
			LuaDLL.lua_pushcfunction(L, TryDeserialize); 
			LuaDLL.wlua_setcfuncfield(L, -2, "TryDeserialize");
			LuaDLL.lua_pushcfunction(L, GetCellIndex); 
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCellIndex");
			LuaDLL.lua_pushcfunction(L, GetCellIndexEx); 
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCellIndexEx");
			
			LuaStatic.RegisterClassTable(L, typeof(MaterialLayer.MaterialLayerSetting));
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MaterialLayerSetting_");
			LuaStatic.GetClassTable(L, typeof(MaterialLayer.MaterialLayerSetting));
			if(LuaStatic.GetClassMetatable(L, typeof(MaterialLayer.MaterialLayerSetting))){LuaDLL.lua_setmetatable(L, -2);}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "MaterialLayerSetting");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC); 
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each push shifts the stack by one, so -4 names a different value each time. The
			// copies are the class table, the metatable and the fresh table, passed in that order
			// to createcstable.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);

			// With the stack now ending in the class table and the metatable, this makes the fresh
			// table the metatable of the metatable built above.
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// -3 here is the table holding the name and __gc fields, not the class table. So
			// package.loaded, the optional global and RegisterUserdataMetatable all receive that
			// metatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "MaterialLayer.MaterialLayerSetting");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("MaterialLayerSetting")){
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "MaterialLayerSetting");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(MaterialLayer.MaterialLayerSetting));
			
			LuaDLL.lua_pop(L, 5);
		
		}
	}
}
