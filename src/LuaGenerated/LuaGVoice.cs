namespace LuaGenerated
{
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;

    public class LuaGVoice
    {
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Turns a hex string into bytes and undoes a per-byte shift: each two-character pair is
        /// parsed as hex, the key is subtracted, and the result is XORed with 3. Example: pair "0A"
        /// with key 1 gives (10 - 1) ^ 3 = 9 ^ 3 = 10.
        /// </summary>
        private static string Decrypt(string data, int key)
        {
            try
            {
                StringBuilder bufferString = new StringBuilder();
                // Integer division means an odd-length input drops its last character.
                byte[] bytes = new byte[data.Length / 2];
                for (int i = 0; i < data.Length / 2; ++i)
                {
                    // A pair that is not valid hex throws here and is caught below, so bad input
                    // yields an empty string, never an exception.
                    byte ele = (byte)Convert.ToInt32(data.Substring(i * 2, 2), 16);
                    // The subtraction runs in int before the cast, so values below the key wrap
                    // around modulo 256.
                    bytes[i] = (byte)((ele - key) ^ 3);
                }
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                // Callers get an empty string on failure and pass it straight to GVoice, so a
                // decode error shows up only in the log and in the SDK's result code.
                return string.Empty;
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetEncryptedOpenId(IntPtr L)
        {
            string openid = LuaDLL.luaL_checkstring(L, 1);
            string openkey = LuaDLL.luaL_checkstring(L, 2);
            string pf = LuaDLL.luaL_checkstring(L, 3);
            int result = GVoice.SetOpenId(Decrypt(openid,233), Decrypt(openkey,131), pf);
            LuaDLL.lua_pushinteger(L, result);
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetJoinRoomHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);
            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);
            GVoice.JoinRoomHandler action = (code, room, id) =>
            {
                // Skips the call once the Lua state is gone, because there is nothing left to push
                // into.
                if (wLua.L == null) return;
                // The function is pushed before its reference is released, so the value on the
                // stack stays usable for the call below.
                callback.PushValue(L);
                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                LuaDLL.lua_pushstring(L, room);
                LuaDLL.lua_pushinteger(L, id);
                // The function plus three arguments are on the stack: code, room name and member
                // id.
                wLua.L.Call(3);
            };

            GVoice.SetJoinRoomHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetQuitRoomHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);
            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);
            GVoice.QuitRoomHandler action = (code, room, id) =>
            {
                if (wLua.L == null) return;
                callback.PushValue(L);
                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                LuaDLL.lua_pushstring(L, room);
                LuaDLL.lua_pushinteger(L, id);
                wLua.L.Call(3);
            };
            GVoice.SetQuitRoomHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMemberVoiceHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);
            // The new reference is taken first, so the function on the stack is owned before the
            // old one is released.
            int referenceId = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            //release prev function
            int prevReference = GVoice.MemberVoiceHandlerRef;
            // Releasing the previous reference keeps the registry from holding on to every
            // function ever registered. The SDK handler is cleared in the same step, so it never
            // fires with a stale id.
            if (prevReference != -1)
            {
                LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, prevReference);
                GVoice.MemberVoiceHandlerRef = -1;
                GVoice.SetMemberVoiceHandler(null);
            }
            // The id is stored before the new handler is installed, because the callback reads it
            // on every invocation.
            GVoice.MemberVoiceHandlerRef = referenceId;

            GVoice.MemberVoiceChangeHandler action = (members, count) =>
            {
                if (wLua.L == null) return;
                // Reads the current id at call time rather than capturing it, so a later
                // replacement takes effect without a new delegate.
                LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, GVoice.MemberVoiceHandlerRef);
                LuaDLL.lua_newtable(L);
                // members holds count pairs laid out flat, and they are copied into a 1-based Lua
                // array in the same order. Example: count 3 reads members[0..5] into table keys
                // 1..6.
                for (int i = 0; i < count * 2; i += 2)
                {
                    LuaDLL.lua_pushinteger(L, members[i]);
                    LuaDLL.lua_rawseti(L, -2, i + 1);
                    LuaDLL.lua_pushinteger(L, members[i + 1]);
                    LuaDLL.lua_rawseti(L, -2, i + 2);
                }
                // Lua receives the flat table plus the pair count, not the table length.
                LuaDLL.lua_pushinteger(L, count);
                wLua.L.Call(2);
            };
            GVoice.SetMemberVoiceHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveGVoiceMemberVoiceHandler(IntPtr L)
        {
            int prevReference = GVoice.MemberVoiceHandlerRef;
            if (prevReference != -1)
            {
                LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, prevReference);
                GVoice.MemberVoiceHandlerRef = -1;
            }
            GVoice.SetMemberVoiceHandler(null);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetApplyMsgKeyHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);

            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);

            GVoice.ApplyMsgKeyHandler action = (code) =>
            {
                if (wLua.L == null) return;
                callback.PushValue(L);

                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                wLua.L.Call(1);
            };

            GVoice.SetApplyMsgKeyHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetUploadMsgHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);

            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);

            GVoice.UploadMsgFileHandler action = (code, msgPath, msgId) =>
            {
                if (wLua.L == null) return;
                callback.PushValue(L);

                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                LuaDLL.lua_pushstring(L, msgPath);
                LuaDLL.lua_pushstring(L, msgId);
                wLua.L.Call(3);
            };

            GVoice.SetUploadMsgHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetPlayMsgHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);

            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);

            GVoice.PlayMsghandler action = (code, msgPath) =>
            {
                if (wLua.L == null) return;
                callback.PushValue(L);

                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                LuaDLL.lua_pushstring(L, msgPath);
                wLua.L.Call(2);
            };

            GVoice.SetPlayMsgHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetSpeechToTextHandlerForLua(IntPtr L)
        {
            LuaStatic.CheckFunction(L, 1);
            LuaDLL.lua_pushvalue(L, 1);

            LuaRegistryRef callback = LuaRegistryRef.CreateRef(L);

            GVoice.SpeechToTextHandler action = (code, msgId, result) =>
            {
                if (wLua.L == null) return;
                callback.PushValue(L);

                callback.Unref(L);
                LuaDLL.lua_pushinteger(L, code);
                LuaDLL.lua_pushstring(L, msgId);
                LuaDLL.lua_pushstring(L, result);
                wLua.L.Call(3);
            };

            GVoice.SetSpeechToTextHandler(action);
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMemberVoiceHandler(IntPtr L)
        {
            try
            {
                GVoice.MemberVoiceChangeHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.MemberVoiceChangeHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetMemberVoiceHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetOpenId(IntPtr L)
        {
            try
            {
                string openid;
                string openkey;
                string pf;
                // lua_tostring gives null for arguments that are not strings, and the nulls go to
                // the SDK unchecked.
                openid = LuaDLL.lua_tostring(L, 1);
                openkey = LuaDLL.lua_tostring(L, 2);
                pf = LuaDLL.lua_tostring(L, 3);
                int i = GVoice.SetOpenId(openid, openkey, pf);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMode(IntPtr L)
        {
            try
            {
                GVoice.GVOICE_MODE mode;
                // The integer is cast to the enum without a range check, so an out-of-range number
                // reaches GVoice as is.
                mode = (GVoice.GVOICE_MODE)LuaDLL.lua_tointeger(L, 1);
                int i = GVoice.SetMode(mode);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int JoinTeamRoom(IntPtr L)
        {
            try
            {
                string roomName;
                roomName = LuaDLL.lua_tostring(L, 1);
                int i = GVoice.JoinTeamRoom(roomName);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AnchorJoinRoom(IntPtr L)
        {
            try
            {
                string roomName;
                roomName = LuaDLL.lua_tostring(L, 1);
                int i = GVoice.AnchorJoinRoom(roomName);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AudienceJoinRoom(IntPtr L)
        {
            try
            {
                string roomName;
                roomName = LuaDLL.lua_tostring(L, 1);
                int i = GVoice.AudienceJoinRoom(roomName);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int QuitRoom(IntPtr L)
        {
            try
            {
                int i = GVoice.QuitRoom();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CloseMic(IntPtr L)
        {
            try
            {
                int i = GVoice.CloseMic();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OpenMic(IntPtr L)
        {
            try
            {
                int i = GVoice.OpenMic();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetImproveMic(IntPtr L)
        {
            try
            {
                int i = GVoice.SetImproveMic();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ImproveMic(IntPtr L)
        {
            try
            {
                int i = GVoice.ImproveMic();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CloseSpeaker(IntPtr L)
        {
            try
            {
                int i = GVoice.CloseSpeaker();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OpenSpeaker(IntPtr L)
        {
            try
            {
                int i = GVoice.OpenSpeaker();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ForbidMemberVoice(IntPtr L)
        {
            try
            {
                int memberId;
                memberId = LuaDLL.lua_tointeger(L, 1);
                bool enable;
                // lua_toboolean treats anything other than nil or false as true, so a missing
                // second argument means false.
                enable = LuaDLL.lua_toboolean(L, 2);
                int i = GVoice.ForbidMemberVoice(memberId, enable);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Update(IntPtr L)
        {
            try
            {
                GVoice.Update();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetJoinRoomHandler(IntPtr L)
        {
            try
            {
                GVoice.JoinRoomHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.JoinRoomHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetJoinRoomHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetQuitRoomHandler(IntPtr L)
        {
            try
            {
                GVoice.QuitRoomHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.QuitRoomHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetQuitRoomHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OnApplicationPause(IntPtr L)
        {
            try
            {
                bool pause;
                // Passes on the pause state and returns the SDK's boolean result.
                pause = LuaDLL.lua_toboolean(L, 1);
                bool i = GVoice.OnApplicationPause(pause);
                LuaDLL.lua_pushboolean(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetApplyMsgKeyHandler(IntPtr L)
        {
            try
            {
                GVoice.ApplyMsgKeyHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.ApplyMsgKeyHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetApplyMsgKeyHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetUploadMsgHandler(IntPtr L)
        {
            try
            {
                GVoice.UploadMsgFileHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.UploadMsgFileHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetUploadMsgHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetPlayMsgHandler(IntPtr L)
        {
            try
            {
                GVoice.PlayMsghandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.PlayMsghandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetPlayMsgHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetSpeechToTextHandler(IntPtr L)
        {
            try
            {
                GVoice.SpeechToTextHandler o;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    o = null;
                }
                else
                {
                    o = (GVoice.SpeechToTextHandler)Funcs.GetObj(L, 1);
                }
                GVoice.SetSpeechToTextHandler(o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int initMessageVoice(IntPtr L)
        {
            try
            {
                int value;
                // lua_tointeger gives 0 for an argument that is not a number.
                value = LuaDLL.lua_tointeger(L, 1);
                int i = GVoice.initMessageVoice(value);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RecordMessageVoice(IntPtr L)
        {
            try
            {
                string filePath;
                filePath = LuaDLL.lua_tostring(L, 1);
                int i = GVoice.RecordMessageVoice(filePath);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UpLoadMessageVoice(IntPtr L)
        {
            try
            {
                int i = GVoice.UpLoadMessageVoice();
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int PlayMessageVoice(IntPtr L)
        {
            try
            {
                string filePath;
                filePath = LuaDLL.lua_tostring(L, 1);
                string secondArg;
                secondArg = LuaDLL.lua_tostring(L, 2);
                int i = GVoice.PlayMessageVoice(filePath, secondArg);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SpeechToText(IntPtr L)
        {
            try
            {
                string filePath;
                filePath = LuaDLL.lua_tostring(L, 1);
                int option;
                option = LuaDLL.lua_tointeger(L, 2);
                int i = GVoice.SpeechToText(filePath, option);
                LuaDLL.lua_pushinteger(L, i);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetEncryptedOpenId(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetEncryptedOpenId(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetJoinRoomHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetJoinRoomHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetQuitRoomHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetQuitRoomHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetMemberVoiceHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetMemberVoiceHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_RemoveGVoiceMemberVoiceHandler(IntPtr L)
        {
            try
            {
                return LuaGVoice.RemoveGVoiceMemberVoiceHandler(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetApplyMsgKeyHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetApplyMsgKeyHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetUploadMsgHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetUploadMsgHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetPlayMsgHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetPlayMsgHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetSpeechToTextHandlerForLua(IntPtr L)
        {
            try
            {
                return LuaGVoice.SetSpeechToTextHandlerForLua(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Called once for each initialization phase: register the functions, link the metatables,
        /// then record the type name.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(GVoice));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the GVoice function table. Each push plus setfield at -2 adds one entry to the
        /// new table. The extra_ wrappers are exposed under the plain names of the methods they
        /// wrap.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("GVoice_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, SetMemberVoiceHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMemberVoiceHandler");
            LuaDLL.lua_pushcfunction(L, SetOpenId);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetOpenId");
            LuaDLL.lua_pushcfunction(L, SetMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMode");
            LuaDLL.lua_pushcfunction(L, JoinTeamRoom);
            LuaDLL.wlua_setcfuncfield(L, -2, "JoinTeamRoom");
            LuaDLL.lua_pushcfunction(L, AnchorJoinRoom);
            LuaDLL.wlua_setcfuncfield(L, -2, "AnchorJoinRoom");
            LuaDLL.lua_pushcfunction(L, AudienceJoinRoom);
            LuaDLL.wlua_setcfuncfield(L, -2, "AudienceJoinRoom");
            LuaDLL.lua_pushcfunction(L, QuitRoom);
            LuaDLL.wlua_setcfuncfield(L, -2, "QuitRoom");
            LuaDLL.lua_pushcfunction(L, CloseMic);
            LuaDLL.wlua_setcfuncfield(L, -2, "CloseMic");
            LuaDLL.lua_pushcfunction(L, OpenMic);
            LuaDLL.wlua_setcfuncfield(L, -2, "OpenMic");
            LuaDLL.lua_pushcfunction(L, SetImproveMic);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetImproveMic");
            LuaDLL.lua_pushcfunction(L, ImproveMic);
            LuaDLL.wlua_setcfuncfield(L, -2, "ImproveMic");
            LuaDLL.lua_pushcfunction(L, CloseSpeaker);
            LuaDLL.wlua_setcfuncfield(L, -2, "CloseSpeaker");
            LuaDLL.lua_pushcfunction(L, OpenSpeaker);
            LuaDLL.wlua_setcfuncfield(L, -2, "OpenSpeaker");
            LuaDLL.lua_pushcfunction(L, ForbidMemberVoice);
            LuaDLL.wlua_setcfuncfield(L, -2, "ForbidMemberVoice");
            LuaDLL.lua_pushcfunction(L, Update);
            LuaDLL.wlua_setcfuncfield(L, -2, "Update");
            LuaDLL.lua_pushcfunction(L, SetJoinRoomHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetJoinRoomHandler");
            LuaDLL.lua_pushcfunction(L, SetQuitRoomHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetQuitRoomHandler");
            LuaDLL.lua_pushcfunction(L, OnApplicationPause);
            LuaDLL.wlua_setcfuncfield(L, -2, "OnApplicationPause");
            LuaDLL.lua_pushcfunction(L, SetApplyMsgKeyHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetApplyMsgKeyHandler");
            LuaDLL.lua_pushcfunction(L, SetUploadMsgHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetUploadMsgHandler");
            LuaDLL.lua_pushcfunction(L, SetPlayMsgHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetPlayMsgHandler");
            LuaDLL.lua_pushcfunction(L, SetSpeechToTextHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetSpeechToTextHandler");
            LuaDLL.lua_pushcfunction(L, initMessageVoice);
            LuaDLL.wlua_setcfuncfield(L, -2, "initMessageVoice");
            LuaDLL.lua_pushcfunction(L, RecordMessageVoice);
            LuaDLL.wlua_setcfuncfield(L, -2, "RecordMessageVoice");
            LuaDLL.lua_pushcfunction(L, UpLoadMessageVoice);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpLoadMessageVoice");
            LuaDLL.lua_pushcfunction(L, PlayMessageVoice);
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayMessageVoice");
            LuaDLL.lua_pushcfunction(L, SpeechToText);
            LuaDLL.wlua_setcfuncfield(L, -2, "SpeechToText");
            LuaDLL.lua_pushcfunction(L, extra_SetEncryptedOpenId);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetEncryptedOpenId");
            LuaDLL.lua_pushcfunction(L, extra_SetJoinRoomHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetJoinRoomHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_SetQuitRoomHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetQuitRoomHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_SetMemberVoiceHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMemberVoiceHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_RemoveGVoiceMemberVoiceHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveGVoiceMemberVoiceHandler");
            LuaDLL.lua_pushcfunction(L, extra_SetApplyMsgKeyHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetApplyMsgKeyHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_SetUploadMsgHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetUploadMsgHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_SetPlayMsgHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetPlayMsgHandlerForLua");
            LuaDLL.lua_pushcfunction(L, extra_SetSpeechToTextHandlerForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetSpeechToTextHandlerForLua");
            // The table is registered before the pop, while it is still on the stack top.
            LuaStatic.RegisterClassTable(L, typeof(GVoice));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Expects Register to have run, since it fetches the class table that Register stored.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("GVoice_");
            LuaStatic.GetClassTable(L, typeof(GVoice));
            if (LuaStatic.GetClassMetatable(L, typeof(GVoice)))
                LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "GVoice");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // createcstable receives the class table, the metatable and the new inner table, which
            // are at -4 after the function is pushed. The pcall's result is not checked.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets the inner table's metatable, leaving class table, metatable and inner table on
            // the stack.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Stores the class table in package.loaded, so require("GVoice") returns it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "GVoice");
            // The global is set only when the short name maps to a type, which keeps it from
            // overwriting some other global named GVoice.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("GVoice"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "GVoice");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(GVoice));
            // Pops the five values still on the stack, which leaves it as it was on entry.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
