/*
 * Exposes HUDFollowTarget's fields and its SetVisible method to Lua as static callbacks that read
 * arguments from the Lua stack and push results back. Instance accessors take the object at stack
 * index 1 and raise a Lua error with a traceback when it is not a HUDFollowTarget. Static
 * accessors (gameCamera, uiCamera, cullDistance, cullZDepth) take no object and read their value
 * at index 1. Initialize picks a phase: Register fills a table with the callbacks and hands it to
 * RegisterClassTable. SetMtLink fetches the class table with GetClassTable, builds a named table
 * with a __gc handler, and publishes it through package.loaded and possibly a global.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated
{
    public class LuaHUDFollowTarget
    {
        /// <summary>
        /// Follows the Lua C-function rule that the returned int is the number of results left on
        /// the stack, here one: the target or nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L)
        {
            try
            {
                
                // The as cast gives null both for a missing argument and for an object of another
                // type, so either case takes the error branch.
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    // This return value is only reached on the error path, after lua_error has
                    // been asked to raise the pending error.
                    return 1;
                }
                
                // Unity overloads == so that a destroyed Transform also compares equal to null,
                // which makes a destroyed target reach Lua as null rather than as a dead
                // reference.
                if (obj.target == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, obj.target);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua passes the object first and the new value second, and nothing is pushed back, so the
        /// method returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // lua_isnoneornil is true both for an explicit nil and for an omitted argument, so
                // set_target(obj) with no value clears the target.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The direct cast throws InvalidCastException when the value is not a
                    // Transform, and the catch below turns that into a Lua error.
                    obj.target = (UnityEngine.Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.target = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        
        /// <summary>
        /// The camera is a static field, so no instance is read from the stack and index 1 is free
        /// for the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_gameCamera(IntPtr L)
        {
            try
            {
                // As with the target, a destroyed Camera compares equal to null under Unity's
                // overloaded ==, so it is returned as null.
                if(HUDFollowTarget.gameCamera == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, HUDFollowTarget.gameCamera);
                }

                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e,null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_gameCamera(IntPtr L)
        {
            try
            {
                
                // The value is at index 1 because static setters take no self argument, unlike
                // set_target, which reads index 2.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    HUDFollowTarget.gameCamera = (UnityEngine.Camera)Funcs.GetObj(L, 1);
                }
                else
                {
                    HUDFollowTarget.gameCamera = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uiCamera(IntPtr L)
        {
            try
            {
                if(HUDFollowTarget.uiCamera == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, HUDFollowTarget.uiCamera);
                }

                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e,null);
            }
        }
        /// <summary>
        /// Mirrors set_gameCamera for the uiCamera field: nil or no argument clears it, and a
        /// non-Camera value fails the cast and becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uiCamera(IntPtr L)
        {
            try
            {
                
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    HUDFollowTarget.uiCamera = (UnityEngine.Camera)Funcs.GetObj(L, 1);
                }
                else
                {
                    HUDFollowTarget.uiCamera = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_disableIfInvisible(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The C# bool is pushed as a Lua boolean, so Lua sees true or false rather than a
                // number.
                LuaDLL.lua_pushboolean(L, obj.disableIfInvisible);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_disableIfInvisible(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // lua_toboolean follows Lua truthiness: only nil, false or a missing argument give
                // false, so passing 0 or an empty string sets the flag to true.
                obj.disableIfInvisible = LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_enableAll(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushboolean(L, obj.enableAll);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_enableAll(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Same truthiness rule as disableIfInvisible: set_enableAll(obj, 0) enables it,
                // while set_enableAll(obj) disables it.
                obj.enableAll = LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullDistance(IntPtr L)
        {
            try
            {
                
                // The float field is widened to a Lua number, which is a double, so 0.1f reads
                // back as roughly 0.100000001.
                LuaDLL.lua_pushnumber(L, HUDFollowTarget.cullDistance);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullDistance(IntPtr L)
        {
            try
            {
                
                // lua_tonumber converts numeric strings and yields 0 for values that cannot be
                // converted, so "50" sets 50f and a table sets 0f. The double is then narrowed to
                // float.
                HUDFollowTarget.cullDistance = (float)LuaDLL.lua_tonumber(L, 1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullZDepth(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushnumber(L, HUDFollowTarget.cullZDepth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullZDepth(IntPtr L)
        {
            try
            {
                
                // Same conversion as cullDistance: a non-numeric argument silently stores 0 in the
                // static cullZDepth.
                HUDFollowTarget.cullZDepth = (float)LuaDLL.lua_tonumber(L, 1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, so entries are shared. readonly
        /// only stops the field from being reassigned, not the dictionary from being changed.
        /// </summary>
        public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_offset(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The Vector3 is written as one Lua value, which matches the return of 1.
                LuaStatic.WriteVector3ToLua(L, obj.offset);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_offset(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The vector is read from index 2 because index 1 holds the HUDFollowTarget
                // itself.
                UnityEngine.Vector3 v = LuaStatic.ReadVector3FromLua(L, 2);
                obj.offset = v;

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetVisible(IntPtr L)
        {
            try
            {
                
                HUDFollowTarget obj = Funcs.GetObj(L, 1) as HUDFollowTarget;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The argument uses Lua truthiness, so SetVisible(obj) with no flag passes false
                // and SetVisible(obj, 0) passes true.
                bool arg0 = LuaDLL.lua_toboolean(L, 2);
                obj.SetVisible(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Each call handles a single phase; an initializeType outside these three cases does
        /// nothing.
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
                // Registers the C# type under its class name so Lua-side lookups by name can
                // resolve HUDFollowTarget.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(HUDFollowTarget));
                break;
            }
        }

        /// <summary>
        /// Leaves the stack as it found it: the new table is pushed, filled, handed to
        /// RegisterClassTable, then popped.
        /// </summary>
        public static void Register(IntPtr L) 
        {
            
            // The same name is set again at the start of SetMtLink.
            LuaInterface.LuaDLL.setCurrentMtName("HUDFollowTarget_");
            LuaInterface.LuaDLL.lua_newtable(L);
            
            // Each push puts the function on top and the table at -2, and the field call stores it
            // under a key equal to the callback's name, for example table.get_target.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_target);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_target");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_target);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_target");			
            
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_gameCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_gameCamera");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_gameCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_gameCamera");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_uiCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_uiCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_disableIfInvisible);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_disableIfInvisible");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_disableIfInvisible);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_disableIfInvisible");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_enableAll);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_enableAll");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_enableAll);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_enableAll");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cullDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cullDistance");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_cullDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cullDistance");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cullZDepth);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cullZDepth");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_cullZDepth);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cullZDepth");		
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_offset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_offset");			
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_offset);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_offset");			

            LuaInterface.LuaDLL.lua_pushcfunction(L, SetVisible);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetVisible");
            
            // Called while the filled table is still on top of the stack, before the pop below
            // removes it.
            LuaStatic.RegisterClassTable(L, typeof(HUDFollowTarget));

            LuaDLL.lua_pop(L, 1);
           
        }

        /// <summary>
        /// Traced stack, with C as the class table: C, then a new table M, then a table P.
        /// createcstable is called with C, M and P, and P becomes M's metatable. M is then stored
        /// in package.loaded.HUDFollowTarget and optionally as a global.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            
            LuaInterface.LuaDLL.setCurrentMtName("HUDFollowTarget_");
            
            LuaStatic.GetClassTable(L, typeof(HUDFollowTarget));
            // lua_setmetatable at -2 relies on the metatable having been pushed above C whenever
            // GetClassMetatable returns true.
            if(LuaStatic.GetClassMetatable(L, typeof(HUDFollowTarget)))
            {
            	LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            //reg mt method
            LuaInterface.LuaDLL.lua_newtable(L);
            // Gives M a name field holding the class name.
            LuaInterface.LuaDLL.lua_pushstring(L, "HUDFollowTarget");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            
            // Lua runs a metatable's __gc function when a userdata carrying that metatable is
            // collected.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);

            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the next of C, M and P, because the stack grows by one per
            // copy: C,M,P,f becomes C,M,P,f,C,M,P.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // The call takes three arguments and keeps no results, so the stack returns to C, M,
            // P, and setmetatable(-2) then pops P onto M.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is M here (stack C, M, package, loaded), so require("HUDFollowTarget")
            // returns M.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2,"HUDFollowTarget");

            // The global is only set when the short name is accepted. Otherwise M is reachable
            // only through package.loaded.
            if ( LuaStringToTypeMapper.Instance.IsValidTypeShortName("HUDFollowTarget") )
            {
                // With the stack at C, M, package, loaded, index -3 again refers to M.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "HUDFollowTarget");
            }
            
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(HUDFollowTarget));
            // The five pops cover C, M, package, package.loaded and the copy of M pushed for
            // RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
        
        
    }
}
