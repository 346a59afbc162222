/*
 * Exposes the static members of LightmapToCharacter to Lua as C callbacks that take arguments off
 * the Lua stack and push results back onto it. Each get_ callback pushes one value and returns 1.
 * Each set_ callback reads its new value from stack slot 1 and returns 0. The three method
 * wrappers convert their arguments and call straight through. Any exception is caught and handed
 * to LuaDLL.wlua_error, and its result becomes the callback's return value. Initialize runs setup
 * in phases: Register stores every callback in a new table under its C# name, and SetMtLink builds
 * the type's named table and publishes it in package.loaded and, when the short name is valid, as
 * a global.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using LuaInterface;

    public class LuaLightmapToCharacter
    {
        /// <summary>
        /// Holds the same dictionary reference as LuaStatic.objs, so reads and writes through
        /// either name reach one shared map; readonly fixes the reference, not the contents.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_MapSize(System.IntPtr L)
        {
            try
            {
                // Pushes the Vector4 as one Lua value; the return of 1 tells Lua that one result
                // sits on the stack.
                LuaStatic.WriteVector4ToLua(L, LightmapToCharacter.MapSize);
                return 1;
            }
            catch (Exception e)
            {
                // On any exception the result of wlua_error is returned in place of a result
                // count, so a managed exception never unwinds out of this callback into the native
                // Lua caller.
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_MapSize(System.IntPtr L)
        {
            try
            {
                UnityEngine.Vector4 MapSize;
                MapSize = new UnityEngine.Vector4();
                // Slot 1 holds the value argument, since a static property setter takes no
                // instance; this read replaces the default Vector4 built just above.
                MapSize = LuaStatic.ReadVector4FromLua(L, 1);
                LightmapToCharacter.MapSize = MapSize;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_SceneCenterOffset(System.IntPtr L)
        {
            try
            {
                // Writes the offset as one Lua value, so the getter returns a single result.
                LuaStatic.WriteVector2ToLua(L, LightmapToCharacter.SceneCenterOffset);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_SceneCenterOffset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Vector2 SceneCenterOffset;
                SceneCenterOffset = new UnityEngine.Vector2();
                // Reads the new offset from slot 1, the only argument a static setter receives.
                SceneCenterOffset = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 1);
                LightmapToCharacter.SceneCenterOffset = SceneCenterOffset;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Effective(System.IntPtr L)
        {
            try
            {
                // The float is widened to a Lua number, so 0.5f reaches Lua as 0.5.
                LuaDLL.lua_pushnumber(L, LightmapToCharacter.Effective);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Effective(System.IntPtr L)
        {
            try
            {
                // lua_tonumber yields a double that is narrowed to float; under the standard Lua
                // API a numeric string converts, so '2' stores 2.0f, and a value that can't
                // convert stores 0.
                LightmapToCharacter.Effective = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_DefaultColor(System.IntPtr L)
        {
            try
            {
                // Pushes the color as one value through the same helper that is used for objects.
                LuaStatic.AddGameObject2Lua(L, LightmapToCharacter.DefaultColor);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_DefaultColor(System.IntPtr L)
        {
            try
            {
                // A missing or nil argument resets the color to new Color(), with all four
                // channels 0; any other value must unbox to a Color, or else the cast throws and
                // the catch reports it through wlua_error.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    LightmapToCharacter.DefaultColor = (UnityEngine.Color)Funcs.GetObj(L, 1);
                }
                else
                {
                    LightmapToCharacter.DefaultColor = new UnityEngine.Color();
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_BlendSourceColors(System.IntPtr L)
        {
            try
            {
                // iTop counts the elements, so the Lua keys run 1, 2, 3 as Lua sequences expect.
                int iTop = 0;
                LuaDLL.lua_newtable(L);
                // An empty array yields an empty table; a null array makes foreach throw, and the
                // catch reports it.
                foreach (UnityEngine.Color BlendSourceColorsItem in LightmapToCharacter.BlendSourceColors)
                {
                    // Stack per item: pushing the color gives [table, color], pushing the key
                    // gives [table, color, key], lua_insert moves the key below the color to give
                    // [table, key, color], and lua_settable(-3) assigns table[key] = color and
                    // pops both, leaving only the table; two colors c0, c1 give {[1]=c0, [2]=c1}.
                    LuaStatic.AddGameObject2Lua(L, BlendSourceColorsItem);
                    iTop++;
                    LuaDLL.lua_pushnumber(L, iTop);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                // Only the new table is left above the caller's arguments, so one result is
                // returned.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_BlendSourceColors(System.IntPtr L)
        {
            try
            {
                System.Collections.Generic.List<UnityEngine.Color> listBlendSourceColors = new System.Collections.Generic.List<UnityEngine.Color>();
                // lua_objlen gives the sequence length of the table in slot 1, so {c0, c1} gives
                // len 2 and keys 1 and 2 are read; an empty table gives an empty array.
                int len = LuaDLL.lua_objlen(L, 1);
                for (int i = 0; i < len; i++)
                {
                    LuaDLL.lua_pushinteger(L, i + 1);
                    // lua_gettable pops the pushed key and pushes table[key], so the element sits
                    // at -1.
                    LuaDLL.lua_gettable(L, 1);
                    UnityEngine.Color retItem;
                    retItem = new UnityEngine.Color();
                    // A nil entry becomes a zeroed Color in place of an error, which keeps each
                    // array position matched to its Lua index minus one.
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        retItem = (UnityEngine.Color)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        retItem = new UnityEngine.Color();
                    }
                    // Popping the element restores the stack before the next pass, so the table
                    // stays in slot 1 for the next lookup.
                    LuaDLL.lua_pop(L, 1);
                    listBlendSourceColors.Add(retItem);
                }
                // The whole array is replaced by a new one built from the list.
                LightmapToCharacter.BlendSourceColors = listBlendSourceColors.ToArray();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_BlendTargetColors(System.IntPtr L)
        {
            try
            {
                int iTop = 0;
                LuaDLL.lua_newtable(L);
                // Builds a 1-based Lua sequence from BlendTargetColors with the same push, insert
                // and settable steps as the source-color getter.
                foreach (UnityEngine.Color BlendTargetColorsItem in LightmapToCharacter.BlendTargetColors)
                {
                    LuaStatic.AddGameObject2Lua(L, BlendTargetColorsItem);
                    iTop++;
                    LuaDLL.lua_pushnumber(L, iTop);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_BlendTargetColors(System.IntPtr L)
        {
            try
            {
                System.Collections.Generic.List<UnityEngine.Color> listBlendTargetColors = new System.Collections.Generic.List<UnityEngine.Color>();
                // Reads the table in slot 1 into a new array by the same rules as
                // set_BlendSourceColors, with nil entries becoming zeroed colors.
                int len = LuaDLL.lua_objlen(L, 1);
                for (int i = 0; i < len; i++)
                {
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 1);
                    UnityEngine.Color retItem;
                    retItem = new UnityEngine.Color();
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        retItem = (UnityEngine.Color)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        retItem = new UnityEngine.Color();
                    }
                    LuaDLL.lua_pop(L, 1);
                    listBlendTargetColors.Add(retItem);
                }
                LightmapToCharacter.BlendTargetColors = listBlendTargetColors.ToArray();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Blend(System.IntPtr L)
        {
            try
            {
                // Pushes Blend to Lua as a plain number.
                LuaDLL.lua_pushnumber(L, LightmapToCharacter.Blend);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Blend(System.IntPtr L)
        {
            try
            {
                // Narrows the number in slot 1 to float; a value that isn't numeric stores 0.
                LightmapToCharacter.Blend = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLightmapConfig(System.IntPtr L)
        {
            try
            {
                LightmapToCharacterConfig _config = null;
                // A nil or absent argument passes null to SetLightmapConfig; any other value must
                // cast to LightmapToCharacterConfig, or else the cast throws into the catch.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    _config = (LightmapToCharacterConfig)Funcs.GetObj(L, 1);
                }
                else
                {
                    _config = null;
                }

                LightmapToCharacter.SetLightmapConfig(_config);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int FindColorInLightmap(System.IntPtr L)
        {
            try
            {
                UnityEngine.Vector2 _uv;
                _uv = new UnityEngine.Vector2();
                // Argument 1 is the UV and argument 2 the depth, matching the order in which
                // FindColorInLightmap takes them.
                _uv = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 1);
                float _depth = 0.0f;
                _depth = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Color o = LightmapToCharacter.FindColorInLightmap(_uv, _depth);
                // The color found is the single result handed back to Lua.
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Clear(System.IntPtr L)
        {
            try
            {
                // Takes no Lua arguments and pushes nothing, so it reports 0 results.
                LightmapToCharacter.Clear();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetBlendConfig(System.IntPtr L)
        {
            try
            {
                LightmapToCharacterConfig _config = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    _config = (LightmapToCharacterConfig)Funcs.GetObj(L, 1);
                }
                else
                {
                    _config = null;
                }

                // Each slot is converted on its own, so a call with only slot 1 filled passes that
                // config and null.
                LightmapToCharacterConfig _blendConfig = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    _blendConfig = (LightmapToCharacterConfig)Funcs.GetObj(L, 2);
                }
                else
                {
                    _blendConfig = null;
                }

                LightmapToCharacter.SetBlendConfig(_config, _blendConfig);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // Dispatches on the setup phase; any phase value not listed does nothing here.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds the type to the same mapper that SetMtLink checks through
                    // IsValidTypeShortName before it creates a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LightmapToCharacter));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapToCharacter_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_MapSize);
            // Each pushcfunction leaves the callback on top, so the new table sits at -2 and
            // wlua_setcfuncfield stores the callback under its C# member name.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_MapSize");
            LuaDLL.lua_pushcfunction(L, set_MapSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_MapSize");
            LuaDLL.lua_pushcfunction(L, get_SceneCenterOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_SceneCenterOffset");
            LuaDLL.lua_pushcfunction(L, set_SceneCenterOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_SceneCenterOffset");
            LuaDLL.lua_pushcfunction(L, get_Effective);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Effective");
            LuaDLL.lua_pushcfunction(L, set_Effective);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Effective");
            LuaDLL.lua_pushcfunction(L, get_DefaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_DefaultColor");
            LuaDLL.lua_pushcfunction(L, set_DefaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_DefaultColor");
            LuaDLL.lua_pushcfunction(L, get_BlendSourceColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_BlendSourceColors");
            LuaDLL.lua_pushcfunction(L, set_BlendSourceColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_BlendSourceColors");
            LuaDLL.lua_pushcfunction(L, get_BlendTargetColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_BlendTargetColors");
            LuaDLL.lua_pushcfunction(L, set_BlendTargetColors);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_BlendTargetColors");
            LuaDLL.lua_pushcfunction(L, get_Blend);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Blend");
            LuaDLL.lua_pushcfunction(L, set_Blend);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Blend");
            LuaDLL.lua_pushcfunction(L, SetLightmapConfig);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLightmapConfig");
            LuaDLL.lua_pushcfunction(L, FindColorInLightmap);
            LuaDLL.wlua_setcfuncfield(L, -2, "FindColorInLightmap");
            LuaDLL.lua_pushcfunction(L, Clear);
            LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
            LuaDLL.lua_pushcfunction(L, SetBlendConfig);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetBlendConfig");
            LuaStatic.RegisterClassTable(L, typeof(LightmapToCharacter));
            // Removes the one table that Register pushed.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapToCharacter_");
            // Pushes the class table for the type; if a class metatable exists it is pushed too
            // and then attached, which leaves only the class table.
            LuaStatic.GetClassTable(L, typeof(LightmapToCharacter));
            if (LuaStatic.GetClassMetatable(L, typeof(LightmapToCharacter)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // A fresh table, T here, receives a name field holding the type name and a __gc field
            // pointing at LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "LightmapToCharacter");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // The stack is [class, T, M, createcstable]; each pushvalue(-4) reaches one slot
            // higher because the push before it shifted the stack, so the copies are class, T and
            // M in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable(class, T, M) runs in protected mode with no results kept, leaving
            // [class, T, M]; M then becomes T's metatable, which leaves [class, T].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Sets package.loaded.LightmapToCharacter to T, so require of that name returns T; the
            // stack is now [class, T, package, loaded].
            LuaDLL.lua_setfield(L, -2, "LightmapToCharacter");
            // T is also bound as a global only when the mapper accepts the short name; otherwise
            // this code leaves it reachable through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LightmapToCharacter"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "LightmapToCharacter");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(LightmapToCharacter));
            // Clears the class table, T, package, loaded and the copy of T pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
