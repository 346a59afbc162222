/*
 * Exposes ECSubObjSkill to Lua through getter and setter functions for its ID and PerformList
 * members. Initialize runs one phase per call. Register builds a table of C functions and hands it
 * to RegisterClassTable. SetMtLink fetches the class table by type, builds a meta table named
 * after the type, and links the two through the Lua createcstable global; it then publishes the
 * meta table in package.loaded and, optionally, as a global. The type-name phase records the type
 * with LuaStringToTypeMapper. Each accessor takes the wrapped object from stack slot 1, and
 * setters read the new value from slot 2.
 */
using UnityEngine;
namespace LuaGenerated
{
    public class LuaECSubObjSkill
    {
        #region register    

        /// <summary>
        /// Refers to the same dictionary instance as LuaInterface.LuaStatic.objs; being readonly,
        /// the reference cannot be repointed, though the dictionary's contents can change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // Each call performs one phase; enum values not listed here do nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType( typeof( ECSubObjSkill ) );
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECSubObjSkill_");
        
            // Every pushcfunction below is paired with wlua_setcfuncfield on index -2, which is
            // this table while the function sits on top.
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_ID);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_ID");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_ID);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ID");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_PerformList);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_PerformList");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_PerformList);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_PerformList");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECSubObjSkill));
            // Removes the table pushed above, so Register leaves the stack depth unchanged as long
            // as RegisterClassTable does.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_ID(System.IntPtr L)
        {
            try
            {
                ECSubObjSkill obj = LuaInterface.Funcs.GetObj(L, 1) as ECSubObjSkill;
                // A missing or differently typed value at slot 1 becomes null through the as cast
                // and raises a Lua error with a traceback.
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.ID);
                // The return value is the count of results handed back to Lua, here one.
                return 1;
            }
            catch (System.Exception e)
            {
                // Any managed exception, including one thrown by the property, is turned into a
                // Lua error rather than crossing into native code.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_ID(System.IntPtr L)
        {
            try
            {
                ECSubObjSkill obj = LuaInterface.Funcs.GetObj(L, 1) as ECSubObjSkill;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.ID = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                // Setters return zero results.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_PerformList(System.IntPtr L)
        {
            try
            {
                ECSubObjSkill obj = LuaInterface.Funcs.GetObj(L, 1) as ECSubObjSkill;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Builds a 1-based Lua array: for a list of two items the loop sets t[1] and t[2]
                // in list order, and null entries go through AddGameObject2Lua as null.
                int num = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                // If PerformList is null, the foreach throws NullReferenceException, which the
                // catch reports as a Lua error.
                foreach (ECPerform current in obj.PerformList)
                {
                    if (current == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, current);
                    }
                    num++;
                    LuaInterface.LuaDLL.lua_pushnumber(L, num);
                    // Moves the key beneath the value so the stack reads table, key, value;
                    // lua_settable at -3 stores t[key] = value and pops both, leaving the table on
                    // top for the next item and as the return value.
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_PerformList(System.IntPtr L)
        {
            try
            {
                ECSubObjSkill obj = LuaInterface.Funcs.GetObj(L, 1) as ECSubObjSkill;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The object's list is replaced before any element is read, so if a later element
                // fails its cast the object keeps the partly filled new list.
                obj.PerformList = new System.Collections.Generic.List<ECPerform>();
                // Length of the table at slot 2; for {a, b} it is 2 and the loop reads keys 1 and
                // 2.
                int num = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < num; i++)
                {
                    ECPerform item = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // nil elements become null entries, keeping list positions aligned with Lua
                    // indices.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                    {
                        // An object that is not an ECPerform throws InvalidCastException here,
                        // which the catch reports.
                        item = (ECPerform)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        item = null;
                    }
                    // Pops the fetched element so each iteration starts from the same stack depth.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    obj.PerformList.Add(item);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECSubObjSkill_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(ECSubObjSkill));        
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECSubObjSkill)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // From here the stack holds the class table with the new meta table M above it.
            LuaInterface.LuaDLL.lua_newtable(L);		// create meta table
            LuaInterface.LuaDLL.lua_pushstring(L, "ECSubObjSkill");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");					
            
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue at -4 copies the next of the class table, M and the new table N in
            // turn, so the call is createcstable(class table, M, N), with its results discarded.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes N the metatable of M and pops N.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);

            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Stores M, not the class table, as package.loaded.ECSubObjSkill, so require returns
            // M.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ECSubObjSkill");
            // A global of the same name is set only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECSubObjSkill"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ECSubObjSkill");
            }
            
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof( ECSubObjSkill ) );
            // Counting what this method pushed, pops the class table, M, package, package.loaded
            // and the copy of M passed to RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }  
        
        #endregion
    }
}
