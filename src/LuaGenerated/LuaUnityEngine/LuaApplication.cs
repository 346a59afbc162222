/*
 * Exposes the static members of UnityEngine.Application to Lua as C functions that read arguments
 * from the Lua stack, call the engine, push any result and return how many values they pushed.
 * Initialize runs setup in phases. Register builds a table of these functions keyed by their
 * Lua-side names and passes it to RegisterClassTable. SetMtLink fetches that class table back,
 * builds a second table with a name and a __gc handler, and runs the Lua global createcstable over
 * them. It then publishes the second table in package.loaded and, when the short name is accepted,
 * as the global Application.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine {
    public class LuaApplication {
        /// <summary>
        /// Holds the reference LuaStatic.objs had when this class was first initialized; a later
        /// reassignment of LuaStatic.objs would not be seen through this field.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// Lua C function convention shared by every getter below: the value is pushed onto the
        /// stack of state L, and returning 1 tells Lua that one result is waiting. The attribute
        /// marks the method as reached from native code through a lua_CFunction pointer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_absoluteURL(IntPtr L) {
			try {
				// The engine string is pushed as a Lua string; no argument is read, so anything
				// Lua passed in is ignored.
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.absoluteURL);
				return 1;
			}
            catch(Exception e) {
                // An exception from the engine call or the push goes with the state to wlua_error,
                // and whatever that returns becomes this function's result count; every registered
                // wrapper below repeats this pattern.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_backgroundLoadingPriority(IntPtr L) {
			try {
				// Enum values cross into Lua as their underlying int, so Lua code compares against
				// numbers, not member names.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.Application.backgroundLoadingPriority);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_backgroundLoadingPriority(IntPtr L) {
			try {
				// Argument 1 is read as an integer and cast to ThreadPriority; a C# enum cast
				// accepts any int, so values outside the named members reach the engine unchanged.
				UnityEngine.Application.backgroundLoadingPriority = (UnityEngine.ThreadPriority)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                // Setters push nothing, so they report zero results.
                return 0;
            }
			catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_dataPath(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.dataPath);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_genuine(IntPtr L) {
			try {
				// Engine booleans arrive in Lua as true or false, not as 0 or 1.
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.genuine);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_genuineCheckAvailable(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.genuineCheckAvailable);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_internetReachability(IntPtr L) {
			try {
				// Pushed as the enum's int value, the same way get_backgroundLoadingPriority does.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.Application.internetReachability);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isEditor(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.isEditor);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isLoadingLevel(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.isLoadingLevel);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isPlaying(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.isPlaying);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isWebPlayer(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.isWebPlayer);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_levelCount(IntPtr L) {
			try {
				// Already an int, so no cast is needed before pushing.
				LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Application.levelCount);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_loadedLevel(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Application.loadedLevel);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_loadedLevelName(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.loadedLevelName);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_persistentDataPath(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.persistentDataPath);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_platform(IntPtr L) {
			try {
				// Lua sees the RuntimePlatform value as an int; Quit below branches on this same
				// property.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.Application.platform);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_runInBackground(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.runInBackground);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_runInBackground(IntPtr L) {
			try {
				// Argument 1 is read as a boolean and stored directly, with no cast.
				UnityEngine.Application.runInBackground = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
			catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_srcValue(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.srcValue);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_streamedBytes(IntPtr L) {
			try {
				// Pushed as a Lua integer like the other int properties.
				LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Application.streamedBytes);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_streamingAssetsPath(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.streamingAssetsPath);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_systemLanguage(IntPtr L) {
			try {
				// The SystemLanguage enum reaches Lua as its int value.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)UnityEngine.Application.systemLanguage);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_targetFrameRate(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushinteger(L, UnityEngine.Application.targetFrameRate);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_targetFrameRate(IntPtr L) {
			try {
				// The integer from slot 1 is assigned as is, since the property is itself an int.
				UnityEngine.Application.targetFrameRate = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
			catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_temporaryCachePath(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.temporaryCachePath);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_unityVersion(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushstring(L, UnityEngine.Application.unityVersion);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_webSecurityEnabled(IntPtr L) {
			try {
				LuaInterface.LuaDLL.lua_pushboolean(L, UnityEngine.Application.webSecurityEnabled);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CancelQuit(IntPtr L) {
			try {
				// Takes no arguments and pushes nothing, so it returns 0 after the engine call.
				UnityEngine.Application.CancelQuit();
				return 0;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CanStreamedLevelBeLoaded(IntPtr L) {
			try {
                // The only argument is taken from stack slot 1 as a string; any further arguments
                // Lua passes are ignored.
                string levelName = LuaInterface.LuaDLL.lua_tostring(L, 1);
				bool o = UnityEngine.Application.CanStreamedLevelBeLoaded(levelName);
				// The engine's answer goes back as a Lua boolean, giving one result.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CaptureScreenshot(IntPtr L) {
			try {
                // The file name comes from slot 1; the call pushes no result, so the count is 0.
                string filename = LuaInterface.LuaDLL.lua_tostring(L, 1);
				UnityEngine.Application.CaptureScreenshot(filename);
				return 0;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetStreamProgressForLevel(IntPtr L) {
			try {
                string levelName = LuaInterface.LuaDLL.lua_tostring(L, 1);
				float ret = UnityEngine.Application.GetStreamProgressForLevel(levelName);
				// The float progress becomes a Lua number, one result.
				LuaInterface.LuaDLL.lua_pushnumber(L, ret);
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int HasProLicense(IntPtr L) {
			try {
				// No arguments are read; the boolean result is the single value returned.
				bool o = UnityEngine.Application.HasProLicense();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int HasUserAuthorization(IntPtr L) {
            try {
                // Slot 1 holds the authorization mode as an integer, cast to UserAuthorization
                // with the same unchecked enum conversion as the setters.
                UnityEngine.UserAuthorization mode = (UnityEngine.UserAuthorization)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Application.HasUserAuthorization(mode);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadLevel(IntPtr L) {
			try {
                string name = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// Loads by name and pushes nothing back, so Lua gets no return value.
				UnityEngine.Application.LoadLevel(name);
				return 0;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadLevelAdditive(IntPtr L) {
			try {
                string name = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// Same shape as LoadLevel: one string argument, no results.
				UnityEngine.Application.LoadLevelAdditive(name);
				return 0;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadLevelAdditiveAsync(IntPtr L) {
			try {
                string name = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// Both branches pass the AsyncOperation, or null, to AddGameObject2Lua, so Lua
				// receives whatever that helper pushes in either case; the return of 1 counts that
				// single value.
				UnityEngine.AsyncOperation o = UnityEngine.Application.LoadLevelAdditiveAsync(name);
				if(o==null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
				else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadLevelAsync(IntPtr L) {
			try {
                string name = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// Same handling as LoadLevelAdditiveAsync, including the null branch and the count
				// of 1.
				UnityEngine.AsyncOperation o = UnityEngine.Application.LoadLevelAsync(name);
				if(o==null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
				else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int OpenURL(IntPtr L) {
			try {
                string url = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// The URL string from slot 1 goes straight to the engine; no result is pushed.
				UnityEngine.Application.OpenURL(url);
				return 0;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int RequestUserAuthorization(IntPtr L) {
			try {
                // The mode is read and cast as in HasUserAuthorization, but here the returned
                // AsyncOperation is handed to Lua instead of a boolean.
                UnityEngine.UserAuthorization mode = (UnityEngine.UserAuthorization)LuaInterface.LuaDLL.lua_tointeger(L, 1);
				UnityEngine.AsyncOperation o = UnityEngine.Application.RequestUserAuthorization(mode);
				if(o==null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
				else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
				return 1;
			}
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
		}
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_Quit(IntPtr L) {
            try {
                // Quit's own return value, always 0, becomes the result count.
                return Quit(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Called once per phase with the same state L; each value of initializeType triggers one
        /// step, and a value not listed falls through the switch and does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
			switch(initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    // Register stores the class table under the type key that SetMtLink later
                    // reads back with GetClassTable, so this phase belongs before the link phase.
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records UnityEngine.Application with the LuaStringToTypeMapper singleton,
					// the same instance SetMtLink asks through IsValidTypeShortName before it
					// creates the Application global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Application));
					break;
            }
		}

        public static void Register(IntPtr L) {
			// Both Register and SetMtLink set this same name before touching the stack.
			LuaInterface.LuaDLL.setCurrentMtName("Application_");
			// The new table sits on top of the stack; in each pair below the function is pushed to
			// -1, which leaves the table at -2, and wlua_setcfuncfield stores the function there
			// under the quoted name.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_absoluteURL);
			// Lua-side names match the C# method names except for Quit; properties appear as get_
			// and set_ functions rather than as fields.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_absoluteURL");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_backgroundLoadingPriority);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_backgroundLoadingPriority");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_backgroundLoadingPriority);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_backgroundLoadingPriority");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_dataPath);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_dataPath");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_genuine);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_genuine");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_genuineCheckAvailable);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_genuineCheckAvailable");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_internetReachability);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_internetReachability");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isEditor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isEditor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isLoadingLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isLoadingLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isPlaying);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isPlaying");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isWebPlayer);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isWebPlayer");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_levelCount);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_levelCount");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_loadedLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_loadedLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_loadedLevelName);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_loadedLevelName");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_persistentDataPath);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_persistentDataPath");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_platform);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_platform");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_runInBackground);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_runInBackground");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_runInBackground);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_runInBackground");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_srcValue);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_srcValue");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_streamedBytes);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_streamedBytes");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_streamingAssetsPath);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_streamingAssetsPath");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_systemLanguage);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_systemLanguage");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_targetFrameRate);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_targetFrameRate");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_targetFrameRate);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_targetFrameRate");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_temporaryCachePath);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_temporaryCachePath");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_unityVersion);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_unityVersion");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_webSecurityEnabled);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_webSecurityEnabled");
			LuaInterface.LuaDLL.lua_pushcfunction(L, CancelQuit);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CancelQuit");
			LuaInterface.LuaDLL.lua_pushcfunction(L, CanStreamedLevelBeLoaded);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CanStreamedLevelBeLoaded");
			LuaInterface.LuaDLL.lua_pushcfunction(L, CaptureScreenshot);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CaptureScreenshot");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetStreamProgressForLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetStreamProgressForLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, HasProLicense);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "HasProLicense");
			LuaInterface.LuaDLL.lua_pushcfunction(L, HasUserAuthorization);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "HasUserAuthorization");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LoadLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LoadLevelAdditive);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadLevelAdditive");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LoadLevelAdditiveAsync);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadLevelAdditiveAsync");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LoadLevelAsync);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadLevelAsync");
			LuaInterface.LuaDLL.lua_pushcfunction(L, OpenURL);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OpenURL");
			LuaInterface.LuaDLL.lua_pushcfunction(L, RequestUserAuthorization);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RequestUserAuthorization");
			LuaInterface.LuaDLL.lua_pushcfunction(L, extra_Quit);
			// The Lua key Quit is bound to extra_Quit, so adding or renaming entries means keeping
			// this pair of names in step.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Quit");
			// The filled table is still on top when RegisterClassTable runs, keyed by the
			// Application type.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Application));
			// Drops the table this method pushed at its start.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

        public static void SetMtLink(IntPtr L) {
			LuaInterface.LuaDLL.setCurrentMtName("Application_");
			// The class table stored by Register is placed on the stack; the pushvalue(-4) calls
			// further down depend on it being there.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Application));
			// When this reports true, the value on top is set as the metatable of the class table
			// at -2, and lua_setmetatable pops it, so the class table is again on top in either
			// case.
			if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Application))) {
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// Stack is now: class table, new table. The new table is the one that ends up
			// published under the Application names.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "Application");
			// The new table's name field is set to the plain string Application.
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			// GameObjectGC is stored under __gc in the same new table.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// A third, empty table is pushed; createcstable receives it and it then becomes the
			// new table's metatable.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Stack before these pushes is: class table, new table, empty table, createcstable.
			// Each pushvalue(-4) reaches one slot deeper because the stack grows by one each time,
			// so the three copies are the class table, the new table and the empty table, in that
			// order.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			// createcstable is called with those three arguments and no results kept; afterwards
			// the stack is back to class table, new table, empty table.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// The empty table, possibly filled by createcstable, becomes the metatable of the new
			// table and is popped, leaving class table and new table.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			// Stack is now: class table, new table, package, package.loaded.
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			// The new table, three slots down, is stored as
			// package.loaded["UnityEngine.Application"], so a Lua require of that name returns it.
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Application");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Application")) {
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				// The global Application is set only when the mapper accepts the short name;
				// otherwise Lua code reaches the table through package.loaded alone.
				LuaInterface.LuaDLL.lua_setglobal(L, "Application");
			}
			// A fourth copy of the new table goes on top for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Application));
			// The five slots dropped are the class table, the new table, package, package.loaded
			// and the copy pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Quit(IntPtr L) {
			// The single bar is the non-short-circuit OR, so all three comparisons run; on iOS,
			// Android and Windows players the process is killed directly instead of going through
			// Application.Quit.
			if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer |
                UnityEngine.Application.platform == RuntimePlatform.Android |
                UnityEngine.Application.platform == RuntimePlatform.WindowsPlayer)
			{
				// GetCurrentProcess returns the process running this code, so Kill ends the
				// application itself; the logging branch runs only if that lookup produced null.
				System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
				if (p != null) {
					p.Kill();
					return 0;
				} else {
					UnityEngine.Debug.LogWarning("--- GetCurrentProcess: NULL!");
				}
			}
			// Reached on every other platform, and after the warning when no process object was
			// obtained; returns 0 because nothing is pushed.
			UnityEngine.Application.Quit();
			return 0;
		}
	}
}
