/*
 * Exposes both UnityEngine.StaticBatchingUtility.Combine overloads to Lua, as Combine and
 * CombineEx, because one table key can hold only one function. Combine takes a root GameObject.
 * CombineEx takes a Lua array of GameObjects plus an optional root. Both map nil to null and turn
 * exceptions into Lua errors through wlua_error. Initialize, Register and SetMtLink follow the
 * same phase and stack sequence as LuaSpriteRenderer and publish the table under
 * package.loaded["UnityEngine.StaticBatchingUtility"].
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaStaticBatchingUtility
    {
         public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
         
        public LuaStaticBatchingUtility() {}
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int Combine(IntPtr L)
        {
            try
            {
                
				UnityEngine.GameObject arg0 = null;
				// A nil or absent argument passes null to Unity. A non-GameObject value throws
				// InvalidCastException, which the catch below handles.
				if(!LuaDLL.lua_isnoneornil(L,1))
				{
				    arg0 = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
				else
				{
				    arg0 = null;
                }
                UnityEngine.StaticBatchingUtility.Combine( arg0);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int CombineEx(IntPtr L)
        {
            try
            {
                
				UnityEngine.GameObject[] arg0 = null;
				System.Collections.Generic.List<UnityEngine.GameObject> _arg10 = new System.Collections.Generic.List<UnityEngine.GameObject>();;
				// The length comes from lua_objlen on argument 1 and is read once. Elements are
				// then fetched by 1-based key, so for {a, b, c} the count is 3 and keys 1, 2 and 3
				// fill C# slots 0, 1 and 2.
				for(int _i0 = 0, _c0 = LuaDLL.lua_objlen(L, 1); _i0 < _c0; _i0++)
				{
				    UnityEngine.GameObject _v0 = null;
					// get array element
					LuaDLL.lua_pushinteger(L, _i0+1);
					// gettable pops the pushed key and pushes t[key], which leaves the element at
					// -1.
					LuaDLL.lua_gettable(L, 1);
					if(!LuaDLL.lua_isnoneornil(L,-1))
					{
					    _v0 = (UnityEngine.GameObject)Funcs.GetObj(L, -1);
                    }
					else
					{
					    // A nil element is stored as null, so later elements keep positions that
					    // match their Lua indexes.
					    _v0 = null;
                    }
                    // Popping each element stops the stack from growing by one entry per array
                    // element.
                    LuaDLL.lua_pop(L, 1);
                    _arg10.Add(_v0);
				}				
				arg0 = _arg10.ToArray();
				
				UnityEngine.GameObject arg1 = null;
				if(!LuaDLL.lua_isnoneornil(L,2))
				{
				    arg1 = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
				else
				{
				    arg1 = null;
                }
                // This calls the Combine(GameObject[], GameObject) overload. A nil argument 2
                // arrives as a null root.
                UnityEngine.StaticBatchingUtility.Combine( arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        static public void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // This is the same phase dispatch as LuaSpriteRenderer.Initialize, keyed to
            // StaticBatchingUtility.
            switch( initializeType )
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.StaticBatchingUtility));
                    break;
                default:
                    break;
            }
        }
        
        static public void Register(IntPtr L) {
            LuaDLL.setCurrentMtName("StaticBatchingUtility_");
            LuaDLL.lua_newtable(L);	
            LuaDLL.lua_pushcfunction(L, Combine);
			LuaDLL.wlua_setcfuncfield(L, -2, "Combine");            
            LuaDLL.lua_pushcfunction(L, CombineEx);
			LuaDLL.wlua_setcfuncfield(L, -2, "CombineEx");            
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.StaticBatchingUtility));
            LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("StaticBatchingUtility_");
            LuaStatic.GetClassTable(L, typeof(UnityEngine.StaticBatchingUtility));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.StaticBatchingUtility)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "StaticBatchingUtility");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			
			
			LuaDLL.lua_newtable(L);	
			// The stack is [class, M, T], so the three pushvalue(-4) calls pass class, M and T to
			// createcstable in that order.
			LuaDLL.lua_getglobal(L, "createcstable");					
			LuaDLL.lua_pushvalue(L, -4);   					
			LuaDLL.lua_pushvalue(L, -4);             					
			LuaDLL.lua_pushvalue(L, -4);     					
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.StaticBatchingUtility");		
            
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("StaticBatchingUtility"))
            {
                LuaDLL.lua_pushvalue(L, -3);	
                LuaDLL.lua_setglobal(L, "StaticBatchingUtility");
            }
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.StaticBatchingUtility));
			// The five values popped are the class table, M, package, package.loaded and the copy
			// of M pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
        }
    }

}
