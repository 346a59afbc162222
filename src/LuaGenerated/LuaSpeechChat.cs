/*
 * Exposes SpeechChat to Lua. Each static wrapper has the lua_CFunction shape: it reads its
 * arguments from the Lua stack, calls the matching SpeechChat member, pushes at most one result
 * back and returns how many results it pushed. Instance wrappers take the object at stack slot 1
 * and their arguments from slot 2 on, while static ones start at slot 1. Initialize runs in
 * phases: Register fills a function table, SetMtLink links class and userdata metatables and
 * publishes the type to scripts, and the type-name phase adds SpeechChat to the string-to-type
 * mapper. Byte data crosses as ByteArray userdata or as Lua strings.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
namespace LuaGenerated {
    public class LuaSpeechChat {
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetVolume(IntPtr L) {
            try
            {
                // Slot 1 is the receiver, the self of a colon call from Lua; a value of another
                // type becomes null through the as cast and takes the error path below.
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 is read as a string and the volume goes back as one Lua number.
                System.String arg0 = LuaDLL.lua_tostring(L, 2);
                float o = obj.GetVolume(arg0);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (Exception e)
            {
                // An exception from the SpeechChat call is handed to wlua_error, whose return
                // value becomes this wrapper's result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int StartRecording(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Arguments map in order: slot 2 string, slot 3 boolean, slots 4 and 5 integers;
                // lua_toboolean treats only nil and false as false, so a missing slot 3 reads as
                // false.
                System.String arg0 = LuaDLL.lua_tostring(L, 2);
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                int arg2 = LuaDLL.lua_tointeger(L, 4);
                int arg3 = LuaDLL.lua_tointeger(L, 5);
                bool o = obj.StartRecording(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int StopRecording(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg0 = LuaDLL.lua_tostring(L, 2);
                // lua_tonumber gives 0 for a missing or non-numeric slot, so the float argument is
                // then 0.
                float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Byte[] o = obj.StopRecording(arg0, arg1);
                // A non-null array is wrapped in ByteArray for scripts; a null one is still passed
                // to AddGameObject2Lua so that one result is pushed either way.
                if (o != null)
                {
                    ByteArray array = new ByteArray(o);
                    LuaStatic.AddGameObject2Lua(L, array);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CallLuaForFactor(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Takes nothing beyond the receiver and returns its flag as a Lua boolean.
                bool o = obj.CallLuaForFactor();
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaiseAudio(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Copies the Lua sequence at slot 2 into floats using lua_objlen and 1-based keys;
                // for {0.5, "x", 2} the list becomes 0.5, 0, 2, since lua_tonumber yields 0 for a
                // non-number. Each lua_gettable pushes one value and the pop removes it, so the
                // stack depth is the same on every pass.
                List<float> samples = new List<float>();
                int length = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < length; i++)
                {
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    float sample = (float)LuaDLL.lua_tonumber(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    samples.Add(sample);
                }
                float[] arg0 = samples.ToArray();
                // Slot 3 is read as a double and cast to uint.
                uint arg1 = (uint)LuaDLL.lua_tonumber(L, 3);
                // The array is passed by ref, so RaiseAudio may change it in place or replace it;
                // the loop below reads whatever array it leaves in arg0.
                obj.RaiseAudio(ref arg0, arg1);
                int index = 0;
                // Builds a new result table and leaves the input table untouched. For a first
                // value 0.5 the stack goes t, 0.5 then t, 0.5, 1; the insert swaps the last two to
                // t, 1, 0.5, and settable stores t[1] = 0.5 and pops both.
                LuaDLL.lua_newtable(L);
                foreach (float value in arg0)
                {
                    LuaDLL.lua_pushnumber(L, value);
                    index++;
                    LuaDLL.lua_pushnumber(L, index);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int PlayAudio(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // ReadBytes accepts ByteArray userdata or a string at slot 2 and gives null for
                // anything else.
                System.Byte[] arg0 = ReadBytes(L, 2);
                int arg1 = LuaDLL.lua_tointeger(L, 3);
                float o = obj.PlayAudio(arg0, arg1);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int StopAudio(IntPtr L) {
            try
            {
                SpeechChat obj = Funcs.GetObj(L, 1) as SpeechChat;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.StopAudio();
                // StopAudio returns nothing, so zero results are reported to Lua.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadSoundData(IntPtr L) {
            try
            {
                // Static member with no receiver, so the arguments start at slot 1.
                System.String arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = LuaDLL.lua_tointeger(L, 2);
                System.Byte[] o = SpeechChat.ReadSoundData(arg0, arg1);
                if (o != null)
                {
                    ByteArray array = new ByteArray(o);
                    LuaStatic.AddGameObject2Lua(L, array);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WriteFile(IntPtr L) {
            try
            {
                // Here the bytes come first, at slot 1, and the path second, at slot 2.
                System.Byte[] arg0 = ReadBytes(L, 1);
                System.String arg1 = LuaDLL.lua_tostring(L, 2);
                bool o = SpeechChat.WriteFile(arg0, arg1);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReadFile(IntPtr L) {
            try
            {
                System.String arg0 = LuaDLL.lua_tostring(L, 1);
                System.Byte[] o = SpeechChat.ReadFile(arg0);
                if (o != null)
                {
                    ByteArray array = new ByteArray(o);
                    LuaStatic.AddGameObject2Lua(L, array);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int EmptyFolder(IntPtr L) {
            try
            {
                System.String arg0 = LuaDLL.lua_tostring(L, 1);
                bool o = SpeechChat.EmptyFolder(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetLuaCallback(IntPtr L) {
            try
            {
                // Lua calls this under the name SetLuaCallback; it adds one more try around
                // SetLuaCallback.
                return SetLuaCallback(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Userdata is checked first and must be a ByteArray, or the cast throws into the caller's
        /// catch. A string is returned as its bytes, and so is a number, since lua_isstring also
        /// accepts numbers. Anything else, nil included, yields null.
        /// </summary>
        static System.Byte[] ReadBytes(IntPtr L, int index)
        {
            if (LuaDLL.lua_isuserdata(L, index))
            {
                ByteArray array = (ByteArray)Funcs.GetObj(L, index);
                return array.bytes;
            }
            if (LuaDLL.lua_isstring(L, index))
            {
                return LuaDLL.lua_tolstring(L, index);
            }
            return null;
        }
        /// <summary>
        /// Pushes the function and stores it under name in the table just below it, at index -2.
        /// </summary>
        static void RegisterFunction(IntPtr L, string name, lua_CFunction function)
        {
            LuaDLL.lua_pushcfunction(L, function);
            LuaDLL.wlua_setcfuncfield(L, -2, name);
        }
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Called once per phase; an unmatched phase does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(SpeechChat));
                    break;
            }
        }
        static public void Register(IntPtr L)
        {
            // The metatable name is set before any function is registered. The new table collects
            // every wrapper, goes to RegisterClassTable, and the final pop removes the table made
            // here.
            LuaDLL.setCurrentMtName("SpeechChat_");
            LuaDLL.lua_newtable(L);
            RegisterFunction(L, "GetVolume", GetVolume);
            RegisterFunction(L, "StartRecording", StartRecording);
            RegisterFunction(L, "StopRecording", StopRecording);
            RegisterFunction(L, "CallLuaForFactor", CallLuaForFactor);
            RegisterFunction(L, "RaiseAudio", RaiseAudio);
            RegisterFunction(L, "PlayAudio", PlayAudio);
            RegisterFunction(L, "StopAudio", StopAudio);
            RegisterFunction(L, "ReadSoundData", ReadSoundData);
            RegisterFunction(L, "WriteFile", WriteFile);
            RegisterFunction(L, "ReadFile", ReadFile);
            RegisterFunction(L, "EmptyFolder", EmptyFolder);
            // The Lua name SetLuaCallback is bound to extra_SetLuaCallback, not directly to
            // SetLuaCallback.
            RegisterFunction(L, "SetLuaCallback", extra_SetLuaCallback);
            LuaStatic.RegisterClassTable(L, typeof(SpeechChat));
            LuaDLL.lua_pop(L, 1);
        }
        static public void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("SpeechChat_");
            // Pushes the class table; when a class metatable is found, it is pushed and then
            // popped onto that table.
            LuaStatic.GetClassTable(L, typeof(SpeechChat));
            if (LuaStatic.GetClassMetatable(L, typeof(SpeechChat)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // userdata metatable
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SpeechChat");
            LuaDLL.lua_setfield(L, -2, "name");
            RegisterFunction(L, "__gc", LuaStatic.GameObjectGC);
            // script-side class table
            LuaDLL.lua_newtable(L);
            // The stack is class table, userdata metatable, new table, createcstable. Each
            // pushvalue(-4) reaches one slot higher, so createcstable receives the class table,
            // the userdata metatable and the new table in that order. pcall consumes the function
            // and the three arguments and keeps no result.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops the new table and makes it the metatable of the userdata metatable at -2.
            LuaDLL.lua_setmetatable(L, -2);
            // With package and loaded pushed, -3 is the userdata metatable, so
            // require("SpeechChat") returns that table.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "SpeechChat");
            // A global of the same name is set only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SpeechChat"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "SpeechChat");
            }
            // One more copy goes to RegisterUserdataMetatable, and the pop of five removes the
            // values pushed in this method, starting with the class table.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(SpeechChat));
            LuaDLL.lua_pop(L, 5);
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLuaCallback(System.IntPtr L)
        {
            string error;
            try
            {
                // The receiver is found by using the raw userdata pointer as the key into
                // LuaStatic.objs; a pointer not found there raises a Lua error with a traceback.
                System.IntPtr arg0 = LuaDLL.lua_touserdata(L, 1);
                SpeechChat obj = null;
                object cachedObj = null;
                if (LuaStatic.objs.TryGetValue(arg0.ToInt64(), out cachedObj))
                {
                    obj = (SpeechChat)cachedObj;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 must be a table; nil or any other type is rejected before a reference is
                // made.
                if (!LuaDLL.lua_istable(L, 2))
                {
                    LuaStatic.traceback(L, "SetMsgTable #2 must be a table");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // luaL_ref pops the value it stores, so a copy is pushed to keep slot 2 in place.
                LuaDLL.lua_pushvalue(L, 2);
                // The callback table stays referenced until it is released; each call makes a new
                // reference and none is freed here.
                int entryIndex = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                // SpeechChat keeps the registry reference number, and no results go back to Lua.
                obj.SetLuaCallback(entryIndex);
                return 0;
            }
            catch (Exception e)
            {
                // The catch keeps only the exception text; the Lua error is raised after the try,
                // with that text in the traceback.
                error = e.ToString();
            }
            LuaStatic.traceback(L, error);
            LuaDLL.lua_error(L);
            return 1;
        }
        /// <summary>
        /// Refers to the same dictionary object as LuaStatic.objs.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
