/*
 * Owns one Lua state. The constructor opens the standard libraries, replaces warn, print, pcall,
 * loadfile and dofile with LuaStatic callbacks, stores an error handler in the registry, defines
 * createcstable, fills the Debug table and puts LuaStatic.loader first in package.loaders. Later
 * calls register the bindings, run the preload chunk and execute code through DoString, Call and
 * PCall, which insert that handler beneath the called function as the pcall error function. Close
 * and Dispose release the state, after which L returns IntPtr.Zero.
 */
using System;
using UnityEngine;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        private IntPtr globalL;
        /// <summary>
        /// Each delegate handed to native Lua is held in a field so it stays reachable while Lua
        /// may still call it.
        /// </summary>
        internal lua_CFunction panicCallback;
        internal lua_CFunction printFunction;
        internal lua_CFunction pcallFunction;
        internal lua_CFunction warnFunction = null;
        internal lua_CFunction loadfileFunction;
        internal lua_CFunction loaderFunction;
        internal lua_CFunction dofileFunction;
        internal int errorFuncRef;
        internal LuaL_Reg[] GData_funcs;
        internal LuaL_Reg[] Debug_funcs;

        internal LuaL_Reg[] Animation_funcs;
        internal LuaL_Reg[] GameObject_funcs;

        internal LuaL_Reg[] Vector3_funcs;

        /// <summary>
        /// createcstable looks up cs_index, cs_newindex, csmt_index and csmt_newindex as globals at
        /// call time, during the bindings' SetMtLink, not when this chunk is loaded.
        /// </summary>
        private String mtindex2 =
        @"
function createcstable(mt,cst,csmt)
	cst.__index  =   cs_index(mt, cst)
	cst.__newindex = cs_newindex(mt, cst)
	csmt.__index = csmt_index(mt, cst)
	csmt.__newindex = csmt_newindex(mt, cst);
end
";

        /// <summary>
        /// Run by Preload; each require goes through package.loaders, where the constructor placed
        /// LuaStatic.loader first.
        /// </summary>
        private String preload =
        @"
require 'Types.Vector2'
require 'Types.Vector3'
require 'Types.Rect'
";

        public LuaState()
        {
            globalL = LuaDLL.luaL_newstate();
            IntPtr tempL = L;
            LuaDLL.luaL_openlibs(tempL);
            LuaDLL.wlua_init(tempL);

            LuaDLL.lua_pushstring(tempL, "LUAINTERFACE LOADED");
            LuaDLL.lua_pushboolean(tempL, true);
            LuaDLL.lua_settable(tempL, LuaIndexes.LUA_REGISTRYINDEX);

            panicCallback = new lua_CFunction(LuaStatic.panic);
            LuaDLL.lua_atpanic(tempL, panicCallback);

            warnFunction = new lua_CFunction(LuaStatic.warn);
            LuaDLL.lua_pushcfunction(tempL, warnFunction);
            LuaDLL.lua_setfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "warn");

            printFunction = new lua_CFunction(LuaStatic.print);
            LuaDLL.lua_pushcfunction(tempL, printFunction);
            LuaDLL.lua_setfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "print");

            pcallFunction = new lua_CFunction(LuaStatic.pcall);
            LuaDLL.lua_pushcfunction(tempL, pcallFunction);
            LuaDLL.lua_setfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "pcall");

            loadfileFunction = new lua_CFunction(LuaStatic.loadfile);
            LuaDLL.lua_pushcfunction(tempL, loadfileFunction);
            LuaDLL.lua_setfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "loadfile");

            dofileFunction = new lua_CFunction(LuaStatic.dofile);
            LuaDLL.lua_pushcfunction(tempL, dofileFunction);
            LuaDLL.lua_setfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "dofile");

            //get function-traceback
            LuaDLL.lua_pushcfunction(tempL, LuaStatic.errorFunc_traceback);
            // luaL_ref pops the handler and returns its registry key; Call and PCall fetch it back
            // with lua_rawgeti.
            errorFuncRef = LuaDLL.luaL_ref(tempL, LuaIndexes.LUA_REGISTRYINDEX);

            // On failure the constructor logs and returns early, so the Debug table and the loader
            // hook are not installed.
            if (LuaStatic.loadbuffer(tempL, mtindex2, "mtindex2") != 0 || LuaDLL.lua_pcall(tempL, 0, LuaDLL.LUA_MULTRET, 0) != 0)
            {
                Debug.Log("Init mtindex error");
                return;
            }

            Debug_funcs = new LuaL_Reg[] {
                    new LuaL_Reg("GetObjectCount",   new lua_CFunction(LuaStatic.Debug_GetObjectCount)),
                    new LuaL_Reg("LogError",   new lua_CFunction(LuaStatic.Debug_LogError)),
                    new LuaL_Reg("LogWarning",   new lua_CFunction(LuaStatic.Debug_LogWarning)),
                    new LuaL_Reg("LogInfo",   new lua_CFunction(LuaStatic.Debug_LogInfo)) };
            LuaL_Reg.LuaL_SetFuncs(tempL, "Debug", Debug_funcs);

            loaderFunction = new lua_CFunction(LuaStatic.loader);
            LuaDLL.lua_pushcfunction(tempL, loaderFunction);
            int hookLoader = LuaDLL.lua_gettop(tempL);

            LuaDLL.lua_getfield(tempL, LuaIndexes.LUA_GLOBALSINDEX, "package");

            LuaDLL.lua_getfield(tempL, -1, "loaders");
            int loaders = LuaDLL.lua_gettop(tempL);

            // Shifts every searcher up one slot, working from the top down so none is overwritten.
            // With four entries, i runs from 5 to 2: [5]=[4], [4]=[3], [3]=[2], [2]=[1], which
            // frees slot 1 for the hook.
            for (int i = LuaDLL.lua_objlen(tempL, loaders) + 1; i > 1; i--)
            {
                LuaDLL.lua_rawgeti(tempL, loaders, i - 1);
                LuaDLL.lua_rawseti(tempL, loaders, i);
            }

            LuaDLL.lua_pushvalue(tempL, hookLoader);
            LuaDLL.lua_rawseti(tempL, loaders, 1);
            LuaDLL.lua_settop(tempL, 0);
        }

        public IntPtr L
        {
            get
            {
                // Zero once Close has run; otherwise the state comes from lua_runningthread
                // applied to globalL.
                return globalL == IntPtr.Zero ? IntPtr.Zero : LuaDLL.lua_runningthread(globalL);
            }
        }

        public void RegisterCSFuncs()
        {
            LuaGenerated.Lua_Register.Initialize(L);
        }

        public void ClearCSFuncs()
        {
            LuaStringToTypeMapper.Instance.Clear();
            LuaStatic.Clear();
        }

        public bool Preload()
        {
            return DoString(preload);
        }

        public void Close()
        {
            if (globalL != IntPtr.Zero)
            {
                LuaDLL.lua_close(globalL);
                globalL = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            // Dispose(true) is overridable and empty here; Close is skipped when the state is
            // already closed.
            Dispose(true);
            Close();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public virtual void Dispose(bool dispose)
        {
        }

        public bool DoString(string chunk, bool popResult = true)
        {
            return DoString(chunk, "chunk", popResult);
        }
        public bool DoString(string chunk, string chunkName, bool popResult)
        {
            // Saves the stack top; both success and load failure restore it with settop,
            // discarding the chunk's results or the load error.
            int errfunc = LuaDLL.lua_gettop(L);
            if (LuaStatic.loadbuffer(L, chunk, chunkName) == 0)
            {
                if (!PCall(0, -1))
                {
                    LuaDLL.lua_pop(L, 1);
                    return false;
                }
                LuaDLL.lua_settop(L, errfunc);
                return true;
            }
            LuaDLL.lua_settop(L, errfunc);
            return false;
        }

        public void Call(int nArgs)
        {
            // func is the index just below the function. Example: top 5 with the function at 3 and
            // two arguments gives func 2, so the handler is inserted at 3, the function moves to
            // 4, and pcall uses 3 as its error handler index.
            int func = LuaDLL.lua_gettop(L) - nArgs - 1;
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, errorFuncRef);
            LuaDLL.lua_insert(L, func + 1);//err -func [errfunc] arg1
            if (LuaDLL.lua_pcall(L, nArgs, 0, func + 1) == 0)
            {
                LuaDLL.lua_remove(L, func + 1);
            }
            else
            {
                LuaDLL.lua_remove(L, func + 1);
                Debug.LogError(LuaDLL.lua_tostring(L, -1));
                // Call drops the logged message; PCall below leaves it on the stack for the caller
                // to pop.
                LuaDLL.lua_pop(L, 1);
            }
        }

        public bool PCall(int nArgs, int nResults)
        {
            int func = LuaDLL.lua_gettop(L) - nArgs - 1;
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, errorFuncRef);
            LuaDLL.lua_insert(L, func + 1);//err -func [errfunc] arg1
            if (LuaDLL.lua_pcall(L, nArgs, nResults, func + 1) == 0)
            {
                LuaDLL.lua_remove(L, func + 1);
                return true;
            }
            else
            {
                LuaDLL.lua_remove(L, func + 1);
                Debug.LogError(LuaDLL.lua_tostring(L, -1));
                return false;
            }
        }

        public string GetFunctionInfo()
        {
            // Consumes the value on top in every path: it is popped here, or together with the
            // lookup result by the pop(2) calls below.
            if (!LuaDLL.lua_isfunction(L, -1))
            {
                LuaDLL.lua_pop(L, 1);
                return "not function";
            }

            LuaDLL.lua_getglobal(L, "FormatFunctionInfo");
            if (LuaDLL.lua_isfunction(L, -1))
            {
                LuaDLL.lua_pushvalue(L, -2);
                if (PCall(1, 1))
                {
                    string ret = LuaDLL.lua_tostring(L, -1);
                    LuaDLL.lua_pop(L, 2);
                    return ret;
                }
                else
                {
                    string err = LuaDLL.lua_tostring(L, -1);
                    LuaDLL.lua_pop(L, 2);
                    return err;
                }
            }
            LuaDLL.lua_pop(L, 2);
            return "failed to call FormatFunctionInfo";
        }

        public string GetRegistryFunctionInfo(int index)
        {
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, index);
            return GetFunctionInfo();
        }

        public bool PCallWithFunctionInfo(int nArgs, int nResults)
        {
            bool ret = PCall(nArgs, nResults);
            if (ret)
                return true;
            string err = LuaDLL.lua_tostring(L, -1);
            LuaDLL.lua_pop(L, 1);
            // After the error is popped, -1 is the slot that was directly below the called
            // function; a copy of it is described and consumed by GetFunctionInfo.
            LuaDLL.lua_pushvalue(L, -1);
            string info = GetFunctionInfo();
            err = string.Format("{0}\ncallback: {1}", err, info);
            LuaDLL.lua_pushstring(L, err);
            return false;
        }
        public bool PCallWithFunctionInfoAndProfile(int nArgs, int nResults)
        {
            int top = LuaDLL.lua_gettop(L);
            // top - nArgs is the function's index, for example 3 for top 5 and two arguments; it
            // is described before the call because the call consumes it.
            LuaDLL.lua_pushvalue(L, top - nArgs);
            string info = GetFunctionInfo();
            bool ret = PCall(nArgs, nResults);
            if (ret)
                return true;
            string err = LuaDLL.lua_tostring(L, -1);
            err = string.Format("{0}\ncallback: {1}", err, info);
            // On failure the raw error stays under the combined message, so two strings are left
            // where the function and its arguments were.
            LuaDLL.lua_pushstring(L, err);
            return false;
        }
    }
}
