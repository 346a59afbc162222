/*
 * Exposes UnityEngine.Texture2D to Lua. Each static callback reads its arguments from the Lua
 * stack of L, calls the matching Texture2D member and pushes any result back, returning how many
 * values it left for Lua. Instance callbacks take the texture itself as stack argument 1, while
 * the Texture2D callback builds a new texture from arguments 1 to 5. Initialize is driven once per
 * phase: LUA_REGISTER fills a function table through Register, LUA_SET_MTLINK wires metatables and
 * publishes the class through SetMtLink, and LUA_ADD_TYPE_NAME records the type with
 * LuaStringToTypeMapper. Register hands its table to RegisterClassTable and SetMtLink fetches a
 * class table through GetClassTable, both keyed by the Texture2D type.
 */
namespace LuaGenerated.LuaUnityEngine {
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    public class LuaTexture2D {
        /// <summary>
        /// Holds a reference to the same dictionary instance as LuaStatic.objs, not a copy, so
        /// entries added or removed through either name are seen through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		/// <summary>
		/// Each callback follows the Lua C function convention: arguments sit on the stack of L
		/// from index 1, and the int returned is how many values on top of the stack Lua takes as
		/// results. Here format is pushed as its integer enum value, the same form ResizeEx and the
		/// Texture2D callback read back.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_format(System.IntPtr L) {
			// The same guard opens every instance callback. Argument 1 is fetched through
			// Funcs.GetObj and cast with as, so an object that is not a Texture2D also yields
			// null. That case is reported with a "nullobj call" traceback and raised through
			// lua_error instead of calling Unity.
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)to.format);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_mipmapCount(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, to.mipmapCount);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Apply(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_toboolean treats nil, false and a missing argument alike as false, so Lua
				// may omit both flags: a call with only the texture runs Apply(false, false), and
				// passing just true also rebuilds mipmaps.
				bool updateMipmaps = false;
				updateMipmaps = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				bool makeNoLongerReadable = false;
				makeNoLongerReadable = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				to.Apply(updateMipmaps, makeNoLongerReadable);
				// Returns 0 because Apply has no result, so nothing is left for Lua.
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Compress(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// An omitted quality flag reads as false, so the default is Unity's normal-quality
				// compression.
				bool highQuality = false;
				highQuality = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				to.Compress(highQuality);
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int EncodeToJPG(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The encoded bytes are wrapped in a ByteArray before AddGameObject2Lua pushes
				// them, so Lua receives the same type that LoadImage accepts back as userdata.
				// When Unity returns null, a null is pushed instead, which still counts as the one
				// result returned.
				byte[] bytes = to.EncodeToJPG();
				if (bytes != null) {
					ByteArray out2 = new ByteArray(bytes);
					LuaInterface.LuaStatic.AddGameObject2Lua(L, out2);
				} else {
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int EncodeToPNG(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same wrapping as EncodeToJPG; the two differ only in the Unity encoder called.
				byte[] bytes = to.EncodeToPNG();
				if (bytes != null) {
					ByteArray out2 = new ByteArray(bytes);
					LuaInterface.LuaStatic.AddGameObject2Lua(L, out2);
				} else {
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetPixel(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tointeger gives 0 for a missing or non-numeric argument, so omitted
				// coordinates address pixel (0, 0).
				int x = 0;
				x = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int y = 0;
				y = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				// The Color struct is pushed through AddGameObject2Lua like any other object;
				// SetPixel and SetPixels read such values back with Funcs.GetObj and an unboxing
				// cast.
				UnityEngine.Color result = to.GetPixel(x, y);
				LuaInterface.LuaStatic.AddGameObject2Lua(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetPixelBilinear(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tonumber yields a double that is narrowed to float. u and v are normalized,
				// so 0.5, 0.5 samples the texture centre with bilinear filtering.
				float u = 0f;
				u = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float v = 0f;
				v = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Color result = to.GetPixelBilinear(u, v);
				LuaInterface.LuaStatic.AddGameObject2Lua(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetPixels(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Five integer arguments follow the texture: x, y, blockWidth, blockHeight and
				// miplevel, each 0 when omitted.
				int x = 0;
				x = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int y = 0;
				y = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int blockWidth = 0;
				blockWidth = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				int blockHeight = 0;
				blockHeight = LuaInterface.LuaDLL.lua_tointeger(L, 5);
				int miplevel = 0;
				miplevel = LuaInterface.LuaDLL.lua_tointeger(L, 6);
				UnityEngine.Color[] result = to.GetPixels(x, y, blockWidth, blockHeight, miplevel);
				// The colors are returned as a new 1-based Lua array. For each item the value is
				// pushed, then the key i, and lua_insert(-2) moves the key beneath the value so
				// the stack reads table, key, value. lua_settable(-3) then stores table[i] = value
				// and pops both, leaving only the table. For a 2x1 block the loop stores keys 1
				// and 2.
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.Color item in result) {
					LuaInterface.LuaStatic.AddGameObject2Lua(L, item);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadImage(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				byte[] data = null;
ByteArray byteArray = null;
				// Argument 2 may be a userdata, which is cast to ByteArray and its bytes used, or
				// a Lua string read as raw bytes; anything else passes null to
				// Texture2D.LoadImage. A userdata of another type makes the cast throw
				// InvalidCastException, which the catch hands to wlua_error.
				if (LuaInterface.LuaDLL.lua_isuserdata(L, 2)) {
					byteArray = (ByteArray)LuaInterface.Funcs.GetObj(L, 2);
					data = byteArray.bytes;
				} else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) {
					data = LuaInterface.LuaDLL.lua_tolstring(L, 2);
				} else {
					data = null;
				}
				bool result = to.LoadImage(data);
				// The boolean from LoadImage is returned to Lua so the caller can tell whether the
				// data was decoded.
				LuaInterface.LuaDLL.lua_pushboolean(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadImageEx(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Accepts the same image argument forms as LoadImage, plus a third markNonReadable
				// flag, and maps to the two-argument LoadImage overload.
				byte[] data = null;
ByteArray byteArray = null;
				if (LuaInterface.LuaDLL.lua_isuserdata(L, 2)) {
					byteArray = (ByteArray)LuaInterface.Funcs.GetObj(L, 2);
					data = byteArray.bytes;
				} else if (LuaInterface.LuaDLL.lua_isstring(L, 2)) {
					data = LuaInterface.LuaDLL.lua_tolstring(L, 2);
				} else {
					data = null;
				}
				bool markNonReadable = false;
				// An omitted flag reads as false, making this behave like LoadImage.
				markNonReadable = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				bool result = to.LoadImage(data, markNonReadable);
				LuaInterface.LuaDLL.lua_pushboolean(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PackTextures(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Texture2D[] textures = null;
				// Argument 2 is read as a Lua array of textures. Its length from lua_objlen sets
				// how many entries are read, and each index from 1 to count is fetched into a C#
				// list.
				List<UnityEngine.Texture2D> __list_textures = new List<UnityEngine.Texture2D>();
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 2), __i__list_textures = 0; __i__list_textures < count; ++__i__list_textures)
                {
                    UnityEngine.Texture2D ___item_textures;
                    // lua_gettable replaces the pushed key with t[key], so each pass leaves one
                    // value on top, which the lua_pop below removes to keep the stack from growing
                    // per element. For count 3, keys 1, 2 and 3 are read in order and land at
                    // positions 0, 1 and 2 of the array.
                    LuaInterface.LuaDLL.lua_pushinteger(L, __i__list_textures + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // A nil slot becomes a null entry rather than being skipped, so each array
                    // position stays equal to its Lua index minus one.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        ___item_textures = (UnityEngine.Texture2D)LuaInterface.Funcs.GetObj(L, -1);
                    } else {
                        ___item_textures = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    __list_textures.Add(___item_textures);
                }
                textures = __list_textures.ToArray();
				// When omitted, padding and maximumAtlasSize read as 0 and makeNoLongerReadable as
				// false.
				int padding = 0;
				padding = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int maximumAtlasSize = 0;
				maximumAtlasSize = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				bool makeNoLongerReadable = false;
				makeNoLongerReadable = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				UnityEngine.Rect[] rects = to.PackTextures(textures, padding, maximumAtlasSize, makeNoLongerReadable);
				// The packed rectangles come back as a 1-based Lua array, built the same way as in
				// GetPixels except that each Rect is pushed by LuaStatic.WriteRectToLua. Entry k
				// is the rectangle Unity returned for the texture at Lua index k.
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.Rect item in rects) {
					LuaInterface.LuaStatic.WriteRectToLua(L, item);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ReadPixels(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Rect source;
				source = new UnityEngine.Rect();
				UnityEngine.Rect rect = new UnityEngine.Rect();
				// The source rectangle is decoded from argument 2 by LuaStatic.ReadRectFromLua;
				// the default Rects assigned above are overwritten before use.
				rect = LuaInterface.LuaStatic.ReadRectFromLua(L, 2);
				source = rect;
				// destX and destY give where in this texture the copied block is written; each
				// defaults to 0.
				int destX = 0;
				destX = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int destY = 0;
				destY = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				bool recalculateMipMaps = false;
				// An omitted flag reads as false, so mipmaps are not recalculated.
				recalculateMipMaps = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				to.ReadPixels(source, destX, destY, recalculateMipMaps);
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Resize(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int width = 0;
				width = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int height = 0;
				height = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				// Maps to the two-argument Texture2D.Resize overload, and ResizeEx reaches the
				// four-argument one; the boolean Unity returns is passed back to Lua.
				bool result = to.Resize(width, height);
				LuaInterface.LuaDLL.lua_pushboolean(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ResizeEx(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int width = 0;
				width = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int height = 0;
				height = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				UnityEngine.TextureFormat format = (UnityEngine.TextureFormat)0;
				// format arrives as the integer value of the TextureFormat enum, the form
				// get_format pushes, so a value read from one texture can be passed straight back.
				// A missing argument reads as 0 and is cast to the enum member with that number.
				format = (UnityEngine.TextureFormat)LuaInterface.LuaDLL.lua_tointeger(L, 4);
				bool hasMipMap = false;
				hasMipMap = LuaInterface.LuaDLL.lua_toboolean(L, 5);
				bool result = to.Resize(width, height, format, hasMipMap);
				LuaInterface.LuaDLL.lua_pushboolean(L, result);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetPixel(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int x = 0;
				x = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int y = 0;
				y = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				UnityEngine.Color color;
				color = new UnityEngine.Color();
				// A nil or missing fourth argument leaves color as the default Color struct, with
				// every component 0. Otherwise the value is unboxed from what Funcs.GetObj
				// returns, and a value of another type throws into the catch below.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
					color = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 4);
				} else {
					color = new UnityEngine.Color();
				}
				to.SetPixel(x, y, color);
				// No result is pushed. Pixel writes reach the GPU only after a later Apply call.
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetPixels(System.IntPtr L) {
			try {
				UnityEngine.Texture2D to;
				to = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Texture2D;
				if (to == null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int x = 0;
				x = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int y = 0;
				y = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int blockWidth = 0;
				blockWidth = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				int blockHeight = 0;
				blockHeight = LuaInterface.LuaDLL.lua_tointeger(L, 5);
				UnityEngine.Color[] colors = null;
				// Argument 6 is read as a Lua array of Colors the same way PackTextures reads
				// textures. Because Color is a struct, nil slots become default all-zero Colors
				// rather than null.
				List<UnityEngine.Color> __list_colors = new List<UnityEngine.Color>();
                for (int i = LuaInterface.LuaDLL.lua_objlen(L, 6), __i__list_colors = 0; __i__list_colors < i; ++__i__list_colors)
                {
                    UnityEngine.Color ___item_colors;
                    ___item_colors = new UnityEngine.Color();
                    LuaInterface.LuaDLL.lua_pushinteger(L, __i__list_colors + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 6);
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        ___item_colors = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, -1);
                    } else {
                        ___item_colors = new UnityEngine.Color();
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    __list_colors.Add(___item_colors);
                }
                colors = __list_colors.ToArray();
				int miplevel = 0;
				// miplevel comes after the color table, as argument 7, and defaults to 0.
				miplevel = LuaInterface.LuaDLL.lua_tointeger(L, 7);
				to.SetPixels(x, y, blockWidth, blockHeight, colors, miplevel);
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Builds a new texture from positional arguments: width, height, format as an integer enum
		/// value, then the mipmap and linear flags, each 0 or false when omitted. The texture is
		/// pushed as the single result. No texture is read from argument 1, so this is the callback
		/// that creates a Texture2D rather than using one.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Texture2D(System.IntPtr L) {
			int width = 0;
			width = LuaInterface.LuaDLL.lua_tointeger(L, 1);
			int height = 0;
			height = LuaInterface.LuaDLL.lua_tointeger(L, 2);
			UnityEngine.TextureFormat format = (UnityEngine.TextureFormat)0;
			format = (UnityEngine.TextureFormat)LuaInterface.LuaDLL.lua_tointeger(L, 3);
			bool mipmap = false;
			mipmap = LuaInterface.LuaDLL.lua_toboolean(L, 4);
			bool linear = false;
			linear = LuaInterface.LuaDLL.lua_toboolean(L, 5);
			UnityEngine.Texture2D texture = new UnityEngine.Texture2D(width, height, format, mipmap, linear);
			LuaInterface.LuaStatic.AddGameObject2Lua(L, texture);
			return 1;
		}

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            // Called once per initialization phase; any other LuaInitializeType value falls
            // through the switch with no effect.
            switch ( initializeType ) {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                // Records UnityEngine.Texture2D with the string-to-type mapper; SetMtLink later
                // asks the same mapper whether the short name Texture2D may be used as a global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Texture2D));
                break;
            }
        }

        public static void Register(System.IntPtr L) {
            // setCurrentMtName is called before any function is pushed, with the same name
            // SetMtLink sets, so both phases work under the Texture2D_ name.
            LuaInterface.LuaDLL.setCurrentMtName("Texture2D_");
            // The new table gathers all eighteen callbacks. Each lua_pushcfunction puts a function
            // on top, and wlua_setcfuncfield stores it into the table at -2 under the quoted
            // Lua-visible name. Renaming a C# method does not rename its Lua entry unless the
            // string changes too.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_format);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_format");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_mipmapCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mipmapCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Apply);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Apply");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Compress);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Compress");
            LuaInterface.LuaDLL.lua_pushcfunction(L, EncodeToJPG);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EncodeToJPG");
            LuaInterface.LuaDLL.lua_pushcfunction(L, EncodeToPNG);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EncodeToPNG");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetPixel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPixel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetPixelBilinear);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPixelBilinear");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetPixels);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPixels");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LoadImage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadImage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LoadImageEx);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadImageEx");
            LuaInterface.LuaDLL.lua_pushcfunction(L, PackTextures);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PackTextures");
            LuaInterface.LuaDLL.lua_pushcfunction(L, ReadPixels);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ReadPixels");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Resize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Resize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, ResizeEx);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ResizeEx");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetPixel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetPixel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetPixels);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetPixels");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Texture2D);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Texture2D");
            // The filled table is handed to RegisterClassTable keyed by the Texture2D type, and
            // then the one table this method pushed is popped.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Texture2D));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("Texture2D_");
            // GetClassTable leaves the class table on top. When GetClassMetatable reports success,
            // lua_setmetatable(L, -2) attaches the value it pushed to that class table.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Texture2D));
            if ( LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Texture2D)) ) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // create an extra metatable
            LuaInterface.LuaDLL.lua_newtable(L);
            // The extra table gets name = "Texture2D" and LuaStatic.GameObjectGC as its __gc
            // handler.
            LuaInterface.LuaDLL.lua_pushstring(L, "Texture2D");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The stack now holds the class table, the extra table, a new empty table and
            // createcstable. Each of the three pushvalue(-4) calls copies the slot four down,
            // which after every push is the next of those three tables. So the call runs
            // createcstable(class, extra, empty) and keeps no results.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Once the call is off the stack, it reads class, extra, empty again; lua_setmetatable
            // makes the empty table the extra table's metatable and pops it.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // After package and package.loaded are pushed, the extra table sits at -3. It is
            // stored as package.loaded["UnityEngine.Texture2D"], so require of that name returns
            // it.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Texture2D");
            // The extra table is also set as the global Texture2D, but only when the mapper
            // accepts the short name.
            if ( LuaStringToTypeMapper.Instance.IsValidTypeShortName("Texture2D") ) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "Texture2D");
            }
            // A last copy of the extra table is passed to RegisterUserdataMetatable. The final pop
            // of 5 clears the class table, extra table, package, package.loaded and that copy, so
            // adding or removing a push above means changing this count.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Texture2D));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
