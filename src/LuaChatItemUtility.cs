/*
 * Exposes ECChatUtility's chat-text functions to Lua as C callbacks. Each callback reads its
 * arguments from the Lua stack, calls the matching ECChatUtility method, pushes the results and
 * returns how many values it pushed. Register builds the name-to-callback table and installs it
 * under the global name ECChatUtility. Octets values pass through Lua as userdata handles stored
 * by LuaStatic, so one returned by InputToClient can be passed back to ServerToText.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.Collections.Generic;
using LANRAREL.Common;
using Object = UnityEngine.Object;

public class LuaChatItemUtility
{
    /// <summary>
    /// Refers to LuaStatic's own object table rather than a separate one.
    /// </summary>
    public static readonly Dictionary<long, object> objs = LuaStatic.objs; 
    /// <summary>
    /// Holds the callbacks registered with Lua; it stays null until Register runs.
    /// </summary>
    internal static LuaL_Reg[] Lua_funcs = null;

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PreProcessChatInput(IntPtr L)
    {
        // @LuaMethod 
        // string PreProcessChatInput(string input)
        string input = LuaDLL.lua_tostring(L, 1);
        string result = ECChatUtility.PreProcessChatInput(input);

        LuaDLL.lua_pushstring(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int InputToClient(IntPtr L)
    {
        // @LuaMethod 
        // string, ((lua无法支持)C#类GNET.Common.Octets的Lua封装) InputToClient(string input)
        string input = LuaDLL.lua_tostring(L, 1);
        // ECChatUtility fills resultOctets through ref; if it stays null, nil is pushed so Lua
        // always gets two values, a string and either an Octets or nil.
        Octets resultOctets = null;
        string resultString = ECChatUtility.InputToClient(input, ref resultOctets);

        LuaDLL.lua_pushstring(L, resultString);
        if (resultOctets != null) {
            // The Octets is pushed as a userdata handle that ServerToText can later turn back into
            // the object with LuaStatic.GetObj.
            LuaStatic.AddGameObject2Lua(L, resultOctets);
        } else {
            LuaDLL.lua_pushnil(L);
        }
        return 2;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ServerToText(IntPtr L)
    {
        // @LuaMethod 
        // string ServerToText(string outputString, (lua无法支持)C#类GNET.Common.Octets的Lua封装) outputOctets)
        string outputString = LuaDLL.lua_tostring(L, 1);
        // Argument 2 must be a userdata that LuaStatic can resolve, such as the second value from
        // InputToClient; otherwise a traceback is pushed and a Lua error is raised.
        IntPtr pointer = LuaDLL.lua_touserdata(L, 2);
        Octets outputOctets = null;

        object returnComponent;
        if (LuaStatic.GetObj(pointer, out returnComponent)) {
            outputOctets = (Octets)returnComponent;
        } else {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        string resultString = ECChatUtility.ServerToText(outputString, outputOctets);

        LuaDLL.lua_pushstring(L, resultString);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GenerateRichText(IntPtr L)
    {
        // @LuaMethod 
        // string GenerateRichText(string outputString)
        string outputString = LuaDLL.lua_tostring(L, 1);
        string resultString = ECChatUtility.GenerateRichText(outputString);

        LuaDLL.lua_pushstring(L, resultString);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GeneratePlainText(IntPtr L)
    {
        // @LuaMethod 
        // string GeneratePlainText(string outputString)
        string outputString = LuaDLL.lua_tostring(L, 1);
        string resultString = ECChatUtility.GeneratePlainText(outputString);

        LuaDLL.lua_pushstring(L, resultString);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ClearItem(IntPtr L)
    {
        // @LuaMethod 
        // string ClearItem(string outputString)
        string outputString = LuaDLL.lua_tostring(L, 1);
        string resultString = ECChatUtility.ClearItem(outputString);

        LuaDLL.lua_pushstring(L, resultString);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ClearItemByType(IntPtr L)
    {
        // @LuaMethod 
        // string ClearItemByType(string outputString, string type)
        string outputString = LuaDLL.lua_tostring(L, 1);
        string type = LuaDLL.lua_tostring(L, 2);
        string resultString = ECChatUtility.ClearItemByType(outputString, type);

        LuaDLL.lua_pushstring(L, resultString);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetMsgTable(IntPtr L)
    {
        // Both arguments must be tables; if either is not, a traceback is pushed and a Lua error
        // is raised before anything is stored.
        if (!LuaDLL.lua_istable(L, 1)) {
            LuaStatic.traceback(L, "SetMsgTable #2 must be a table");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_istable(L, 2)) {
            LuaStatic.traceback(L, "SetMsgTable #3 must be a table");
            LuaDLL.lua_error(L);
            return 1;
        }
        // Each table is copied to the top of the stack, and luaL_ref pops it into the registry and
        // returns an integer key. The tables stay alive in the registry, and ECChatUtility
        // receives only the two keys.
        LuaDLL.lua_pushvalue(L, 1);
        int referenceMsg = LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
        LuaDLL.lua_pushvalue(L, 2);
        int referenceContent = LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);

        ECChatUtility.SetMsgTable(referenceMsg, referenceContent);

        // Nothing is pushed back, so Lua gets no return values.
        return 0;
    }

    /// <summary>
    /// Must run on a Lua state before Lua code calls any ECChatUtility function, since the global
    /// table is created here.
    /// </summary>
    public static void Register(IntPtr L)
    {
        Lua_funcs = new LuaL_Reg[]
        {
            new LuaL_Reg("PreProcessChatInput", PreProcessChatInput),
            new LuaL_Reg("InputToClient", InputToClient),
            new LuaL_Reg("ServerToText", ServerToText),
            new LuaL_Reg("GenerateRichText", GenerateRichText),
            new LuaL_Reg("GeneratePlainText", GeneratePlainText),
            new LuaL_Reg("ClearItem", ClearItem),
            new LuaL_Reg("ClearItemByType", ClearItemByType),
            new LuaL_Reg("SetMsgTable", SetMsgTable),
        };

        //@Register Lua Method
        // register global, like register static class
        LuaL_Reg.LuaL_SetFuncs(L, "ECChatUtility", Lua_funcs);
    }
} // public class
