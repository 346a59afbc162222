/*
 * Exposes the UIDragDropItem component to Lua as C callbacks: getters and setters for four
 * per-instance properties, accessors for the static draggedItems list, and the StartDragging and
 * StopDragging calls. Each per-instance callback reads its target from Lua stack slot 1 and raises
 * a Lua error with a traceback when that slot holds no UIDragDropItem. Every callback turns a
 * thrown exception into a Lua error through wlua_error. Initialize picks one setup step by phase:
 * Register builds the table of callbacks, SetMtLink wires the class table, its metatable,
 * package.loaded and an optional global, and the type-name phase records the type with
 * LuaStringToTypeMapper.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIDragDropItem
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so both names see the same
        /// entries.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_restriction(IntPtr L)
        {
            try
            {
                

                // The as cast yields null both for a missing object and for a value of another
                // type, so either case takes the nullobj error path below.
                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    // Logs a traceback tagged "nullobj call" and then raises a Lua error; the
                    // return 1 after it is reached only if lua_error comes back to this method.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The enum is pushed as its underlying integer, so Lua sees restriction as a plain
                // number.
                int ret = (int)o.restriction;
                LuaDLL.lua_pushinteger(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                // Any exception thrown above, including one from the property itself, is reported
                // as a Lua error instead of propagating out of the callback.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_restriction(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Slot 2 holds the new value; the integer is cast to Restriction without a range
                // check, so a number with no matching member is stored as is.
                o.restriction = (UIDragDropItem.Restriction)LuaDLL.lua_tointeger(L, 2);
                
                // Returns 0 because a setter leaves no results for Lua.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cloneOnDrag(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                bool ret = (bool)o.cloneOnDrag;
                LuaDLL.lua_pushboolean(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_cloneOnDrag(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_toboolean converts any Lua value in slot 2 to a boolean, so a non-boolean
                // argument is converted rather than rejected.
                o.cloneOnDrag = (bool)LuaDLL.lua_toboolean(L, 2);
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pressAndHoldDelay(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                float ret = (float)o.pressAndHoldDelay;
                LuaDLL.lua_pushnumber(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pressAndHoldDelay(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Slot 2 is read as a Lua number and cast to float before assignment.
                o.pressAndHoldDelay = (float)LuaDLL.lua_tonumber(L, 2);
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_interactable(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                bool ret = (bool)o.interactable;
                LuaDLL.lua_pushboolean(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_interactable(IntPtr L)
        {
            try
            {
                

                UIDragDropItem o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                o.interactable = (bool)LuaDLL.lua_toboolean(L, 2);
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_draggedItems(IntPtr L)
        {
            try
            {
                

                // iter is the 1-based Lua array key; it is incremented before use, so the first
                // item lands at key 1.
                int iter = 0;
                LuaDLL.lua_newtable(L);
                // draggedItems is static, so this reads no receiver from the Lua stack.
                foreach (UIDragDropItem o in UIDragDropItem.draggedItems)
                {
            if (o == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, o);
            }
                      
                iter++;
                // After the item is pushed the stack ends table, value; pushing iter and inserting
                // it at -2 gives table, key, value, the order lua_settable(-3) needs, and settable
                // pops both. Example: with two items the loop builds {1 = first, 2 = second} and
                // leaves only the table on top.
                LuaDLL.lua_pushnumber(L, iter);
                LuaDLL.lua_insert(L, -2);
                LuaDLL.lua_settable(L, -3);
                }

                // Returns the one table; an empty draggedItems list yields an empty table.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_draggedItems(IntPtr L)
        {
            try
            {
                

                // The static list is replaced before any element is read, so if a later cast
                // throws, draggedItems keeps only the entries added before that point.
                UIDragDropItem.draggedItems = new List<UIDragDropItem>();
                // Slot 1 is the Lua table itself, not a receiver; its length from lua_objlen sets
                // how many keys, 1 through count, are read.
                int count = LuaDLL.lua_objlen(L, 1);
                
                for(int i=0;i< count;i++)
                {
                    UIDragDropItem a = null;
                    // Pushes key i+1 and lua_gettable replaces it with table[i+1], mapping Lua
                    // keys 1..count to list positions 0..count-1.
                    LuaDLL.lua_pushinteger(L, i+1);
                    LuaDLL.lua_gettable(L,1);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        // A hard cast: a non-nil entry of another type throws
                        // InvalidCastException, which the catch reports through wlua_error.
                        a = (UIDragDropItem)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        a = null;
                    }
                    // Pops the fetched value so the table stays in slot 1 and the stack does not
                    // grow with each iteration.
                    LuaDLL.lua_pop(L, 1);
                    // Nil entries are appended as null, so the list length always equals count.
                    UIDragDropItem.draggedItems.Add(a);
                }
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int StartDragging(IntPtr L)
        {
            try
            {
                
                UIDragDropItem o;
                
                o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Only the receiver is read; any extra Lua arguments are ignored.
                o.StartDragging();
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int StopDragging(IntPtr L)
        {
            try
            {
                
                UIDragDropItem o;
                UnityEngine.GameObject a1;
                
                o = LuaInterface.Funcs.GetObj(L,1) as UIDragDropItem;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

            // Slot 2 is optional: none or nil passes null to StopDragging, and any other value
            // must be a GameObject or the hard cast throws.
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                a1 = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
            }
            else
            {
                a1 = null;
            }
                
                o.StopDragging(a1);
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
// A phase value not listed here does nothing.
switch (initializeType)
{
case LuaInitializeType.LUA_REGISTER:
Register(L);
break;
case LuaInitializeType.LUA_SET_MTLINK:
SetMtLink(L);
break;
case LuaInitializeType.LUA_ADD_TYPE_NAME:
            // Records the type with the mapper that SetMtLink queries through IsValidTypeShortName
            // when deciding whether to publish the global.
            LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragDropItem));
break;
}
        }
        public static void Register(IntPtr L)
        {

            // Uses the same name string that SetMtLink sets.
            LuaDLL.setCurrentMtName("UIDragDropItem_");

            // A fresh table goes on top; each wlua_setcfuncfield(-2, ...) stores the function just
            // pushed under the Lua-visible name that scripts call.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, get_restriction);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_restriction");

            LuaDLL.lua_pushcfunction(L, set_restriction);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_restriction");

            LuaDLL.lua_pushcfunction(L, get_cloneOnDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cloneOnDrag");

            LuaDLL.lua_pushcfunction(L, set_cloneOnDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cloneOnDrag");

            LuaDLL.lua_pushcfunction(L, get_pressAndHoldDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pressAndHoldDelay");

            LuaDLL.lua_pushcfunction(L, set_pressAndHoldDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pressAndHoldDelay");

            LuaDLL.lua_pushcfunction(L, get_interactable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_interactable");

            LuaDLL.lua_pushcfunction(L, set_interactable);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_interactable");

            LuaDLL.lua_pushcfunction(L, get_draggedItems);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_draggedItems");

            LuaDLL.lua_pushcfunction(L, set_draggedItems);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_draggedItems");

            LuaDLL.lua_pushcfunction(L, StartDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "StartDragging");

            LuaDLL.lua_pushcfunction(L, StopDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "StopDragging");
            // The callback table must still be on top when RegisterClassTable runs; the pop
            // afterwards removes the table this method pushed.
            LuaStatic.RegisterClassTable(L, typeof(UIDragDropItem));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIDragDropItem_");
            // Stack, assuming GetClassTable pushes one value: [class]. When a class metatable is
            // found it is pushed, and lua_setmetatable attaches it to the class table and pops it.
            LuaStatic.GetClassTable(L, typeof(UIDragDropItem));
            if(LuaStatic.GetClassMetatable(L, typeof(UIDragDropItem))==true)
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // New table mt with a name field and a __gc hook to LuaStatic.GameObjectGC; the stack
            // is [class, mt].
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIDragDropItem");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);

            // With a third table t on top, each pushvalue(-4) reaches one slot further as the
            // stack grows, copying class, mt and t in that order; createcstable is called with
            // these three and no results, so the stack returns to [class, mt, t].
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Makes t the metatable of mt and pops t, leaving [class, mt].
            LuaDLL.lua_setmetatable(L, -2);

            //package.loaded["UIDragDropItem"] = UIDragDropItem metatable
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // The stack is [class, mt, package, loaded]; pushvalue(-3) copies mt, and setfield
            // stores it and pops the copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIDragDropItem");

            // The global is set only for a name the mapper accepts; setglobal consumes the pushed
            // copy, so the stack is the same either way.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragDropItem")==true)
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIDragDropItem");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIDragDropItem));
            // Pop 5 removes class, mt, package, loaded and the mt copy pushed for
            // RegisterUserdataMetatable; this balances only if that helper leaves the stack as it
            // found it.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
