/*
 * Exposes the CCMaterial member of ColorCorrection to Lua through two C callbacks that read and
 * write it on an instance passed as the first Lua argument. Initialize is driven in phases.
 * Register builds a table holding both callbacks and hands it to RegisterClassTable. SetMtLink
 * links the class table to metatables and publishes it under package.loaded, and as a global when
 * the name is accepted. The type-name phase adds the type to LuaStringToTypeMapper. A missing
 * instance or a thrown exception in either callback becomes a Lua error instead of escaping into
 * native code.
 */
namespace LuaGenerated
{
    public class LuaColorCorrection
    {
        /// <summary>
        /// Refers to the dictionary held by LuaStatic, so this class shares that map rather than
        /// keeping its own.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        static LuaInterface.lua_CFunction getCCMaterialCallback;
        static LuaInterface.lua_CFunction setCCMaterialCallback;
        static LuaInterface.lua_CFunction gameObjectGCCallback;
        public LuaColorCorrection()
         {}

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_CCMaterial(System.IntPtr L)
        {
            try
            {
                ColorCorrection obj = LuaInterface.Funcs.GetObj(L, 1) as ColorCorrection;
                // The casts make the test use Unity's overloaded equality, so a destroyed
                // component counts as null just like a missing one or an argument of another type,
                // which the as-cast already turned into null.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The same Unity null test is applied to the material, so a destroyed material
                // reaches Lua as null rather than as a dead reference.
                if ((UnityEngine.Object)obj.CCMaterial == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj.CCMaterial);
                }
                return 1;
            }
            catch (System.Exception ex)
            {
                // Any exception thrown while reading is reported to Lua through wlua_error, and
                // its result becomes the callback's return count.
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_CCMaterial(System.IntPtr L)
        {
            try
            {
                ColorCorrection obj = LuaInterface.Funcs.GetObj(L, 1) as ColorCorrection;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or absent second argument clears the material. Any other value is cast
                // directly, so a value that is not a Material throws InvalidCastException and
                // lands in the catch below.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.CCMaterial = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.CCMaterial = (UnityEngine.Material)null;
                }
                return 0;
            }
            catch (System.Exception ex2)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex2, null);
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ColorCorrection));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            // Builds a fresh table with the getter and setter under the names Lua scripts use,
            // passes it to RegisterClassTable for this type, then pops it so the stack ends at its
            // starting height.
            LuaInterface.LuaDLL.setCurrentMtName("ColorCorrection_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_CCMaterial);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CCMaterial");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_CCMaterial);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_CCMaterial");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ColorCorrection));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ColorCorrection_");
            // Pushes the class table for this type; when GetClassMetatable also pushes a
            // metatable, that metatable is attached to the class table and popped.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(ColorCorrection));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ColorCorrection)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // A new table carrying the type name and a __gc entry that runs LuaStatic.GameObjectGC
            // when Lua collects a value using it.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "ColorCorrection");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Before these pushes the stack ends with class table, name table, empty table,
            // function. Each pushvalue(-4) therefore reaches past the values just pushed, handing
            // createcstable those three tables in that order; pcall with zero results pops the
            // function and its arguments.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the empty table the metatable of the name table and pops it, leaving the class
            // table and the name table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ColorCorrection");
            // The name table is also set as a global, but only if the mapper accepts the short
            // name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ColorCorrection"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ColorCorrection");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ColorCorrection));
            // The five slots popped are the class table, the name table, package, package.loaded
            // and the copy pushed for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
