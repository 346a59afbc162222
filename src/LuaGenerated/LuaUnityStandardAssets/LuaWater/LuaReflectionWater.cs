/*
 * Exposes the ReflectionWater component to Lua as native-callable functions: field getters and
 * setters, the static camera accessor, and four component methods. Each callback reads the
 * instance from Lua stack index 1 and any arguments from index 2 onward. It pushes at most one
 * result and returns how many it pushed. Initialize runs one setup phase per call: Register fills
 * a function table and hands it to LuaStatic.RegisterClassTable, SetMtLink links class and
 * instance metatables and publishes the instance metatable, and LUA_ADD_TYPE_NAME records the type
 * with LuaStringToTypeMapper. Any .NET exception inside a callback is caught and handed to
 * LuaDLL.wlua_error, and its return value becomes the callback's return.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityStandardAssets.Water;

namespace LuaGenerated.LuaUnityStandardAssets.LuaWater {
    /// <summary>
    /// Every public static int method here follows the lua_CFunction shape: it takes the Lua state
    /// pointer and returns the number of values it left on the stack for Lua. The
    /// MonoPInvokeCallback attribute registers each one as a native callback.
    /// </summary>
    public class LuaReflectionWater {

        #region get/set 属性

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_camera(System.IntPtr L) {
            try {
                if (ReflectionWater.camera == null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaStatic.AddGameObject2Lua(L, ReflectionWater.camera);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_camera(System.IntPtr L) {
            try {
                if (LuaDLL.lua_isnoneornil(L, 1)) {
                    ReflectionWater.camera = null;
                }
                else {
                    ReflectionWater.camera = (UnityEngine.Camera)Funcs.GetObj(L, 1);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_reflectionMask(System.IntPtr L) {
            try {
                // The `as` cast gives null both when index 1 is nil or missing and when it holds
                // an object of another type, so both cases end in the "nullobj call" error below.
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // LayerMask is a struct, so the value is boxed and pushed as an object, not as a
                // plain number.
                LuaStatic.AddGameObject2Lua(L, self.reflectionMask);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_reflectionMask(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or missing value resets the mask to the default LayerMask, whose value is
                // 0, so no layers are selected.
                if (LuaDLL.lua_isnoneornil(L, 2)) {
                    self.reflectionMask = new UnityEngine.LayerMask();
                }
                else {
                    // This is an unboxing cast, so it succeeds only when the object is a boxed
                    // LayerMask. A Lua number or any other type throws, and the catch reports it.
                    self.reflectionMask = (UnityEngine.LayerMask)Funcs.GetObj(L, 2);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clearColor(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, self.clearColor);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clearColor(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or missing value stores the default Color, with r, g, b and a all 0, which
                // is transparent black.
                if (LuaDLL.lua_isnoneornil(L, 2)) {
                    self.clearColor = new UnityEngine.Color();
                }
                else {
                    self.clearColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_reflectionSampler(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The sampler name goes to Lua as a plain string.
                LuaDLL.lua_pushstring(L, self.reflectionSampler);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_reflectionSampler(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // No nil check is made here: whatever lua_tostring returns for index 2 is stored
                // as it is.
                self.reflectionSampler = LuaDLL.lua_tostring(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clipPlaneOffset(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The float widens to a Lua number without loss.
                LuaDLL.lua_pushnumber(L, self.clipPlaneOffset);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clipPlaneOffset(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Lua double is narrowed to float, so precision can drop. For example, 0.1 is
                // stored as the nearest float, about 0.100000001.
                self.clipPlaneOffset = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_material(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (self.material == null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaStatic.AddGameObject2Lua(L, self.material);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_material(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L, 2)) {
                    self.material = null;
                }
                else {
                    self.material = (UnityEngine.Material)Funcs.GetObj(L, 2);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_quality(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum crosses into Lua as its underlying integer, so Lua code works with the
                // numeric values of Quality.
                LuaDLL.lua_pushinteger(L, (int)self.quality);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_quality(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A C# enum cast accepts any integer, so a number that matches no Quality member
                // is still stored as it is.
                self.quality = (ReflectionWater.Quality)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clearFlag(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // CameraClearFlags is pushed as its integer value, matching what set_clearFlag
                // expects back.
                LuaDLL.lua_pushinteger(L, (int)self.clearFlag);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clearFlag(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with quality, any integer is stored, whether or not it matches a
                // CameraClearFlags member.
                self.clearFlag = (UnityEngine.CameraClearFlags)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        #endregion

        #region 成员方法

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnWillRenderObject(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Lets Lua invoke this Unity message method directly on the instance, outside
                // Unity's own call timing.
                self.OnWillRenderObject( );
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RenderHelpCameras(System.IntPtr L) {
            try {
                // RenderHelpCameras takes one Camera from index 2 and returns its bool result to
                // Lua.
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Camera arg0 = null;
                if (LuaDLL.lua_isnoneornil(L, 2)) {
                    arg0 = null;
                }
                else {
                    arg0 = (UnityEngine.Camera)Funcs.GetObj(L, 2);
                }
                
                var ret = self.RenderHelpCameras(arg0);
                // The method's bool result becomes a Lua boolean, so the callback returns 1.
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int LateUpdate(System.IntPtr L) {
            try {
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.LateUpdate( );
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WaterTileBeingRendered(System.IntPtr L) {
            try {
                // WaterTileBeingRendered takes a Transform at index 2 and a Camera at index 3.
                // Each may be nil, which passes null.
                ReflectionWater self = Funcs.GetObj(L, 1) as ReflectionWater;
                

                if (self == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Transform arg0 = null;
                if (LuaDLL.lua_isnoneornil(L, 2)) {
                    arg0 = null;
                }
                else {
                    arg0 = (UnityEngine.Transform)Funcs.GetObj(L, 2);
                }
                
                UnityEngine.Camera arg1 = null;
                if (LuaDLL.lua_isnoneornil(L, 3)) {
                    arg1 = null;
                }
                else {
                    arg1 = (UnityEngine.Camera)Funcs.GetObj(L, 3);
                }
                
                // The method has no result, so nothing is pushed and the callback returns 0.
                self.WaterTileBeingRendered(arg0, arg1);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        #endregion

        #region 导出表
        /// <summary>
        /// This field refers to the same Dictionary instance as LuaStatic.objs, not a copy, so
        /// changes made through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Runs one setup phase for this type per call. Other initializeType values do nothing.
        /// SetMtLink reads the class table through GetClassTable, while Register passes its table
        /// to RegisterClassTable.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ReflectionWater));
                    break;
                default:
                    break;
            }
        }

        public static void Register(System.IntPtr L) {
            //调用栈
            LuaDLL.setCurrentMtName("ReflectionWater_"); //当前类型的名称,带这个名称的错误表示已包装的堆栈()

            // The new table sits on top of the stack. In each following pair, pushcfunction puts
            // the function on top, so index -2 refers to the table while wlua_setcfuncfield stores
            // the function under its name.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, get_camera); LuaDLL.wlua_setcfuncfield(L, -2, "get_camera"); 
            LuaDLL.lua_pushcfunction(L, set_camera); LuaDLL.wlua_setcfuncfield(L, -2, "set_camera"); 
            LuaDLL.lua_pushcfunction(L, get_reflectionMask); LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionMask"); 
            LuaDLL.lua_pushcfunction(L, set_reflectionMask); LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionMask"); 
            LuaDLL.lua_pushcfunction(L, get_clearColor); LuaDLL.wlua_setcfuncfield(L, -2, "get_clearColor"); 
            LuaDLL.lua_pushcfunction(L, set_clearColor); LuaDLL.wlua_setcfuncfield(L, -2, "set_clearColor"); 
            LuaDLL.lua_pushcfunction(L, get_reflectionSampler); LuaDLL.wlua_setcfuncfield(L, -2, "get_reflectionSampler"); 
            LuaDLL.lua_pushcfunction(L, set_reflectionSampler); LuaDLL.wlua_setcfuncfield(L, -2, "set_reflectionSampler"); 
            LuaDLL.lua_pushcfunction(L, get_clipPlaneOffset); LuaDLL.wlua_setcfuncfield(L, -2, "get_clipPlaneOffset"); 
            LuaDLL.lua_pushcfunction(L, set_clipPlaneOffset); LuaDLL.wlua_setcfuncfield(L, -2, "set_clipPlaneOffset"); 
            LuaDLL.lua_pushcfunction(L, get_material); LuaDLL.wlua_setcfuncfield(L, -2, "get_material"); 
            LuaDLL.lua_pushcfunction(L, set_material); LuaDLL.wlua_setcfuncfield(L, -2, "set_material"); 
            LuaDLL.lua_pushcfunction(L, get_quality); LuaDLL.wlua_setcfuncfield(L, -2, "get_quality"); 
            LuaDLL.lua_pushcfunction(L, set_quality); LuaDLL.wlua_setcfuncfield(L, -2, "set_quality"); 
            LuaDLL.lua_pushcfunction(L, get_clearFlag); LuaDLL.wlua_setcfuncfield(L, -2, "get_clearFlag"); 
            LuaDLL.lua_pushcfunction(L, set_clearFlag); LuaDLL.wlua_setcfuncfield(L, -2, "set_clearFlag"); 
            LuaDLL.lua_pushcfunction(L, OnWillRenderObject); LuaDLL.wlua_setcfuncfield(L, -2, "OnWillRenderObject"); 
            LuaDLL.lua_pushcfunction(L, RenderHelpCameras); LuaDLL.wlua_setcfuncfield(L, -2, "RenderHelpCameras"); 
            LuaDLL.lua_pushcfunction(L, LateUpdate); LuaDLL.wlua_setcfuncfield(L, -2, "LateUpdate"); 
            LuaDLL.lua_pushcfunction(L, WaterTileBeingRendered); LuaDLL.wlua_setcfuncfield(L, -2, "WaterTileBeingRendered"); 
            // The filled function table is still on top when RegisterClassTable is called. The pop
            // that follows removes it and leaves the stack as it was before Register.
            LuaStatic.RegisterClassTable(L, typeof(ReflectionWater)); //从全局表中取自定义类型的表,再填充数据
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            //调用栈
            LuaDLL.setCurrentMtName("ReflectionWater_"); //当前类型的名称,带这个名称的错误表示该类型已用luaL_register包装的堆栈()

            // Stack after this call: [class table].
            LuaStatic.GetClassTable(L, typeof(ReflectionWater)); //从全局表中取类型表

            // The metatable is attached only when GetClassMetatable returns true. lua_setmetatable
            // then pops it off the top and sets it on the class table at -2.
            if (LuaStatic.GetClassMetatable(L, typeof(ReflectionWater)) == true) { //类定义
                LuaDLL.lua_setmetatable(L, -2); //luatable弹出,
            }

            // Stack: [class table, instance metatable]. The name field and a __gc handler that
            // forwards to LuaStatic.GameObjectGC go into this instance metatable.
            LuaDLL.lua_newtable(L); //--ReflectionWater 实例元表
            LuaDLL.lua_pushstring(L, "ReflectionWater");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC); LuaDLL.wlua_setcfuncfield(L, -2, "__gc");


            // Stack after the new table: [class, instance mt, new mt]. After getglobal: [class,
            // instance mt, new mt, createcstable].
            LuaDLL.lua_newtable(L); //ReflectionWater元表
            LuaDLL.lua_getglobal(L, "createcstable");  //取createcstable函数
            // Each pushvalue(-4) copies the slot four down, and that slot shifts by one with every
            // push. The three calls copy the class table, then the instance metatable, then the
            // new table, so createcstable receives them in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // pcall consumes the function and its three arguments with no results kept, so the
            // stack is back to [class, instance mt, new mt]. The pcall status is not checked.
            LuaDLL.lua_pcall(L, 3, 0, 0); //调用createcstable
            // This pops the new table and makes it the metatable of the instance metatable at -2,
            // which leaves [class, instance mt].
            LuaDLL.lua_setmetatable(L, -2); //-- set metatable
		

            //=={},  加到package.loaded表
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Slot -3 is now the instance metatable, not the class table. That table is stored in
            // package.loaded under the full type name, so require with that name returns it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityStandardAssets.Water.ReflectionWater");

            //如果类型短名有效, 加到全局
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ReflectionWater") == true) {
                // Index -3 again refers to the instance metatable, because the stack holds [class,
                // instance mt, package, loaded]. So the global ReflectionWater is bound to that
                // same table.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ReflectionWater");
            }

            // Another copy of the instance metatable is pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ReflectionWater));
            // The count of five assumes the stack still holds the class table, the instance
            // metatable, package, package.loaded and the copy from the previous push.
            LuaDLL.lua_pop(L, 5);
        }

        #endregion

    }
}
