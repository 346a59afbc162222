/*
 * Exposes a UIBasicSprite's rendering properties to Lua as native C-function callbacks, registers
 * them in a class table and links that table into Lua's module system. Each getter takes the
 * sprite from Lua stack slot 1, pushes one property value and returns 1. Each setter reads the new
 * value from slot 2, converts it, assigns it and returns 0. Initialize dispatches by phase.
 * Register fills and registers the function table, and SetMtLink later looks up the class table by
 * the same type, attaches metatables, publishes a module table through package.loaded and
 * optionally a global, and registers the userdata metatable.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    /// <summary>
    /// 基础贴图
    /// </summary>
    public class LuaUIBasicSprite
    {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, because the field copies the
        /// reference, so entries added through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Every callback and helper in this class is static, so the constructor carries no state
        /// and does nothing.
        /// </summary>
        public LuaUIBasicSprite()
        {
        }

        // 类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_type( IntPtr L )
        {
            try
            {
                // Slot 1 is the receiver, the "self" of a Lua method-style call. The as-cast gives
                // null both when nothing usable is found there and when the object is some other
                // type, so both cases reach the error branch below.
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    // Records a traceback tagged "nullobj call" before raising, so the Lua error
                    // shows where the bad receiver came from.
                    LuaStatic.traceback( L, "nullobj call" );
                    // In the Lua C API, lua_error does not return normally, so the return that
                    // follows only satisfies the C# compiler.
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Enums cross into Lua as their underlying integer values, and set_type expects
                // the same integers back.
                LuaDLL.lua_pushinteger( L, (int) self.type );
                return 1;
            }
            catch ( Exception e )
            {
                // Any managed exception is turned into a Lua error here, so it does not pass up
                // through the native Lua caller. The callback returns whatever count wlua_error
                // reports.
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_type( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // lua_tointeger gives 0 for a nil or non-numeric argument, so calling set_type
                // with nothing stores enum value 0. The C# cast does no range check, so an integer
                // that no Type member defines is stored as it is.
                self.type = (UIBasicSprite.Type) LuaDLL.lua_tointeger( L, 2 );
                // Returns zero results, so the Lua call to set_type evaluates to nothing.
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 翻转
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_flip( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Flip is pushed as its integer value, and set_flip reads the same integer form
                // back.
                LuaDLL.lua_pushinteger( L, (int) self.flip );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 翻转
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_flip( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // As with set_type, a missing argument becomes 0, and an out-of-range integer is
                // stored unchanged in the Flip field.
                self.flip = (UIBasicSprite.Flip) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 填充方向
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_fillDirection( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Pushes the FillDirection value as an integer, which is the form
                // set_fillDirection expects.
                LuaDLL.lua_pushinteger( L, (int) self.fillDirection );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 填充方向
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_fillDirection( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Converts the Lua integer straight to FillDirection, with no check that the value
                // is a defined member.
                self.fillDirection = (UIBasicSprite.FillDirection) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 填充数量
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_fillAmount( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // The float fillAmount is widened to a Lua number (double), so the value is exact
                // on the way out.
                LuaDLL.lua_pushnumber( L, self.fillAmount );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 填充数量
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_fillAmount( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // lua_tonumber returns a double that is narrowed to float. For example, a Lua 0.1
                // is stored as the nearest float, about 0.100000001. A non-numeric argument yields
                // 0, which sets fillAmount to 0.
                self.fillAmount = (float) LuaDLL.lua_tonumber( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 最小宽度
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_minWidth( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Only a getter exists for minWidth, and Register adds no set_minWidth, so Lua can
                // read this value but not change it.
                LuaDLL.lua_pushinteger( L, self.minWidth );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 最小高度
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_minHeight( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // minHeight is read-only from Lua as well, since no setter is registered for it.
                LuaDLL.lua_pushinteger( L, self.minHeight );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 是否反转
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_invert( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Returns a real Lua boolean rather than 0 or 1, so Lua tests against it behave as
                // normal booleans.
                LuaDLL.lua_pushboolean( L, self.invert );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 是否反转
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_invert( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // lua_toboolean follows Lua truthiness, where only nil and false count as false.
                // Passing 0 or an empty string therefore sets invert to true.
                self.invert = LuaDLL.lua_toboolean( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 是否有边界
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_hasBorder( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // hasBorder has only a getter here, so from Lua it is read-only.
                LuaDLL.lua_pushboolean( L, self.hasBorder );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 前乘透明
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_premultipliedAlpha( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // premultipliedAlpha is read-only from Lua too, with no setter registered.
                LuaDLL.lua_pushboolean( L, self.premultipliedAlpha );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 像素大小
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_pixelSize( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // pixelSize is pushed as a Lua number, and no setter is exposed for it.
                LuaDLL.lua_pushnumber( L, self.pixelSize );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 中间类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_centerType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // centerType and the four side types below all use UIBasicSprite.AdvancedType, so
                // one integer means the same mode on every part.
                LuaDLL.lua_pushinteger( L, (int) self.centerType );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 中间类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_centerType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // A missing argument sets AdvancedType value 0, because lua_tointeger yields 0 for
                // nil.
                self.centerType = (UIBasicSprite.AdvancedType) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 左边类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_leftType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Reads the left edge's AdvancedType as an integer, in the same encoding as
                // centerType.
                LuaDLL.lua_pushinteger( L, (int) self.leftType );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 左边类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_leftType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Stores the Lua integer as the left AdvancedType without checking its range.
                self.leftType = (UIBasicSprite.AdvancedType) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 右边类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_rightType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Reads the right edge's AdvancedType as an integer.
                LuaDLL.lua_pushinteger( L, (int) self.rightType );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 右边类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_rightType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Stores the right edge's AdvancedType, where a nil argument becomes 0.
                self.rightType = (UIBasicSprite.AdvancedType) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 底部类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_bottomType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Reads the bottom edge's AdvancedType as an integer.
                LuaDLL.lua_pushinteger( L, (int) self.bottomType );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 底部类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_bottomType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Stores the bottom edge's AdvancedType, with no range check on the cast.
                self.bottomType = (UIBasicSprite.AdvancedType) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 顶部类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int get_topType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Reads the top edge's AdvancedType as an integer.
                LuaDLL.lua_pushinteger( L, (int) self.topType );
                return 1;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        // 顶部类型
        [MonoPInvokeCallbackAttribute( typeof ( lua_CFunction ) )]
        public static int set_topType( IntPtr L )
        {
            try
            {
                UIBasicSprite self = Funcs.GetObj( L, 1 ) as UIBasicSprite;

                if ( self == null )
                {
                    LuaStatic.traceback( L, "nullobj call" );
                    LuaDLL.lua_error( L );
                    return 1;
                }

                // Stores the top edge's AdvancedType, where a nil argument becomes 0.
                self.topType = (UIBasicSprite.AdvancedType) LuaDLL.lua_tointeger( L, 2 );
                return 0;
            }
            catch ( Exception e )
            {
                return LuaDLL.wlua_error( L, e );
            }
        }

        /// <summary>
        /// Called once per initialization phase. Any LuaInitializeType value not listed in the
        /// switch does nothing for this class.
        /// </summary>
        public static void Initialize( IntPtr L, LuaInitializeType initializeType )
        {
            switch ( initializeType )
            {
                // The registration phase builds and stores the class table of callbacks.
                case LuaInitializeType.LUA_REGISTER:
                    Register( L );
                    break;
                
                // The link phase wires metatables and the module table around the class table
                // Register created.
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink( L );
                    break;
                
                // This phase only records UIBasicSprite with the string-to-type mapper. SetMtLink
                // later asks that mapper whether the short name is valid before it creates a
                // global.
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType( typeof ( UIBasicSprite ) );
                    break;
            }
        }

        /// <summary>
        /// Leaves the stack as it found it. It pushes one table, fills it with callbacks, registers
        /// it and pops it.
        /// </summary>
        public static void Register( IntPtr L )
        {
            // Sets the current metatable name used by the LuaDLL helpers for the registrations
            // that follow. SetMtLink sets the same name so that both phases work on the same
            // entry.
            LuaDLL.setCurrentMtName( "UIBasicSprite_" );

            // The new table sits at the top of the stack. Each callback is pushed above it, so the
            // table is at index -2 when the field is set.
            LuaDLL.lua_newtable( L );

            // Each pair pushes a function, then stores it in the table under a key that matches
            // the C# method name. Lua code therefore looks up properties by get_/set_ names.
            LuaDLL.lua_pushcfunction( L, get_type );
            // wlua_setcfuncfield targets the table at -2 and takes the function off the top, so
            // the table is back on top for the next pair.
            LuaDLL.wlua_setcfuncfield( L, -2, "get_type" );

            LuaDLL.lua_pushcfunction( L, set_type );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_type" );

            LuaDLL.lua_pushcfunction( L, get_flip );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_flip" );

            LuaDLL.lua_pushcfunction( L, set_flip );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_flip" );

            LuaDLL.lua_pushcfunction( L, get_fillDirection );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_fillDirection" );

            LuaDLL.lua_pushcfunction( L, set_fillDirection );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_fillDirection" );

            LuaDLL.lua_pushcfunction( L, get_fillAmount );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_fillAmount" );

            LuaDLL.lua_pushcfunction( L, set_fillAmount );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_fillAmount" );

            // From here, minWidth, minHeight, hasBorder, premultipliedAlpha and pixelSize get only
            // getter entries, which makes them read-only on the Lua side.
            LuaDLL.lua_pushcfunction( L, get_minWidth );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_minWidth" );

            LuaDLL.lua_pushcfunction( L, get_minHeight );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_minHeight" );

            LuaDLL.lua_pushcfunction( L, get_invert );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_invert" );

            LuaDLL.lua_pushcfunction( L, set_invert );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_invert" );

            LuaDLL.lua_pushcfunction( L, get_hasBorder );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_hasBorder" );

            LuaDLL.lua_pushcfunction( L, get_premultipliedAlpha );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_premultipliedAlpha" );

            LuaDLL.lua_pushcfunction( L, get_pixelSize );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_pixelSize" );

            // The five AdvancedType properties (center, left, right, bottom, top) each register a
            // getter and a setter pair.
            LuaDLL.lua_pushcfunction( L, get_centerType );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_centerType" );

            LuaDLL.lua_pushcfunction( L, set_centerType );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_centerType" );

            LuaDLL.lua_pushcfunction( L, get_leftType );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_leftType" );

            LuaDLL.lua_pushcfunction( L, set_leftType );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_leftType" );

            LuaDLL.lua_pushcfunction( L, get_rightType );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_rightType" );

            LuaDLL.lua_pushcfunction( L, set_rightType );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_rightType" );

            LuaDLL.lua_pushcfunction( L, get_bottomType );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_bottomType" );

            LuaDLL.lua_pushcfunction( L, set_bottomType );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_bottomType" );

            LuaDLL.lua_pushcfunction( L, get_topType );
            LuaDLL.wlua_setcfuncfield( L, -2, "get_topType" );

            LuaDLL.lua_pushcfunction( L, set_topType );
            LuaDLL.wlua_setcfuncfield( L, -2, "set_topType" );

            // Registers the finished table as the class table for UIBasicSprite. It must run after
            // all the fields are set, while the table is still on top.
            LuaStatic.RegisterClassTable( L, typeof ( UIBasicSprite ) );

            // Pops the one slot this method pushed with lua_newtable, restoring the caller's stack
            // depth.
            LuaDLL.lua_pop( L, 1 );
        }

        /// <summary>
        /// Builds a module table ("gen") whose metatable is set up by the Lua-side function
        /// createcstable. It then stores gen in package.loaded and possibly as a global, and
        /// registers the userdata metatable. The inline comments track the stack below the class
        /// table.
        /// </summary>
        public static void SetMtLink( IntPtr L )
        {
            LuaDLL.setCurrentMtName( "UIBasicSprite_" );
            // The class table fetched here stays at the bottom of this method's stack for the
            // whole method, which is why the inline stack comments leave it out.
            LuaStatic.GetClassTable( L, typeof ( UIBasicSprite ) );

            // If a class metatable exists, it is pushed and then set on the class table at -2,
            // which pops it. Otherwise nothing is added, so the stack is the same on both paths.
            if ( LuaStatic.GetClassMetatable( L, typeof ( UIBasicSprite ) ) )
            {
                LuaDLL.lua_setmetatable( L, -2 );
            }

            LuaDLL.lua_newtable( L ); // gen
            LuaDLL.lua_pushstring( L, "UIBasicSprite" ); // gen, name
            LuaDLL.lua_setfield( L, -2, "name" ); // gen
            // Gives gen a __gc entry that points at LuaStatic.GameObjectGC.
            LuaDLL.lua_pushcfunction( L, LuaStatic.GameObjectGC ); // gen, GC
            LuaDLL.wlua_setcfuncfield( L, -2, "__gc" ); // gen
            // This empty table becomes gen's metatable once createcstable has filled it.
            LuaDLL.lua_newtable( L ); // gen, mt
            LuaDLL.lua_getglobal( L, "createcstable" ); // gen, mt, create
            // Each push shifts the indices by one, so repeating -4 copies three different values.
            // From [class, gen, mt, create], -4 is class; after that push, -4 is gen; after the
            // next, -4 is mt. This gives the call order (class, gen, mt).
            LuaDLL.lua_pushvalue( L, -4 );
            LuaDLL.lua_pushvalue( L, -4 );
            LuaDLL.lua_pushvalue( L, -4 );
            // Protected call of createcstable with 3 arguments and 0 results. It removes the
            // function and its arguments, leaving class, gen, mt.
            LuaDLL.lua_pcall( L, 3, 0, 0 ); // gen, mt
            // Makes mt the metatable of gen at -2, so gen's lookups go through whatever
            // createcstable put into mt.
            LuaDLL.lua_setmetatable( L, -2 ); // gen
            LuaDLL.lua_getglobal( L, "package" ); // gen, package
            LuaDLL.lua_getfield( L, -1, "loaded" ); // gen, package, loaded
            LuaDLL.lua_pushvalue( L, -3 ); // gen, package, loaded, gen
            // Because require checks package.loaded first, require("UIBasicSprite") returns this
            // gen table whether or not a global is created below.
            LuaDLL.lua_setfield( L, -2, "UIBasicSprite" ); // gen, package, loaded

            // The global is only set when the mapper accepts "UIBasicSprite" as a short type name.
            // Either way, the module stays available through package.loaded.
            if ( LuaStringToTypeMapper.Instance.IsValidTypeShortName( "UIBasicSprite" ) )
            {
                // Index -3 is gen here, since package and loaded sit above it. lua_setglobal pops
                // this copy, so the stack is unchanged afterwards.
                LuaDLL.lua_pushvalue( L, -3 );
                LuaDLL.lua_setglobal( L, "UIBasicSprite" );
            }

            LuaDLL.lua_pushvalue( L, -3 ); // gen, package, loaded, gen
            // Registers the userdata metatable using the gen copy on top.
            LuaStatic.RegisterUserdataMetatable( L, typeof ( UIBasicSprite ) );
            // The five slots are the class table, gen, package, loaded and the gen copy. This
            // count matches only if GetClassTable pushed exactly one value and
            // RegisterUserdataMetatable left the stack depth unchanged.
            LuaDLL.lua_pop( L, 5 );
        }
    }
}
