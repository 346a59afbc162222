/*
 * Exposes the static CubeApmAgent API to Lua: each callback reads its arguments from the Lua stack
 * by position, calls the matching CubeApmAgent member, pushes any result and returns how many
 * values it pushed. Integer settings such as GPU_OPT or HIGH_QUALITY appear as get_/set_ function
 * pairs, and the calls that take a Lua array copy it element by element into a C# array.
 * Initialize runs in passes chosen by LuaInitializeType. Register builds a table of these
 * functions and hands it to LuaStatic. SetMtLink later fetches that class table, links metatables
 * and publishes a module table under package.loaded. The type-name pass records CubeApmAgent with
 * LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
	public class LuaCubeApmAgent
	{
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		private static LuaInterface.lua_CFunction cachedFunction1;
		private static LuaInterface.lua_CFunction cachedFunction2;
		private static LuaInterface.lua_CFunction cachedFunction3;
		private static LuaInterface.lua_CFunction cachedFunction4;
		private static LuaInterface.lua_CFunction cachedFunction5;
		private static LuaInterface.lua_CFunction cachedFunction6;
		private static LuaInterface.lua_CFunction cachedFunction7;
		private static LuaInterface.lua_CFunction cachedFunction8;
		private static LuaInterface.lua_CFunction cachedFunction9;
		private static LuaInterface.lua_CFunction cachedFunction10;
		private static LuaInterface.lua_CFunction cachedFunction11;
		private static LuaInterface.lua_CFunction cachedFunction12;
		private static LuaInterface.lua_CFunction cachedFunction13;
		private static LuaInterface.lua_CFunction cachedFunction14;
		private static LuaInterface.lua_CFunction cachedFunction15;
		private static LuaInterface.lua_CFunction cachedFunction16;
		private static LuaInterface.lua_CFunction cachedFunction17;
		private static LuaInterface.lua_CFunction cachedFunction18;
		private static LuaInterface.lua_CFunction cachedFunction19;
		private static LuaInterface.lua_CFunction cachedFunction20;
		private static LuaInterface.lua_CFunction cachedFunction21;
		private static LuaInterface.lua_CFunction cachedFunction22;
		private static LuaInterface.lua_CFunction cachedFunction23;
		private static LuaInterface.lua_CFunction cachedFunction24;
		private static LuaInterface.lua_CFunction cachedFunction25;
		private static LuaInterface.lua_CFunction cachedFunction26;
		private static LuaInterface.lua_CFunction cachedFunction27;
		private static LuaInterface.lua_CFunction cachedFunction28;
		private static LuaInterface.lua_CFunction cachedFunction29;
		private static LuaInterface.lua_CFunction cachedFunction30;
		private static LuaInterface.lua_CFunction cachedFunction31;
		private static LuaInterface.lua_CFunction cachedFunction32;
		private static LuaInterface.lua_CFunction cachedFunction33;
		private static LuaInterface.lua_CFunction cachedFunction34;
		private static LuaInterface.lua_CFunction cachedFunction35;
		private static LuaInterface.lua_CFunction cachedFunction36;
		private static LuaInterface.lua_CFunction cachedFunction37;
		private static LuaInterface.lua_CFunction cachedFunction38;
		private static LuaInterface.lua_CFunction cachedFunction39;
		private static LuaInterface.lua_CFunction cachedFunction40;

		/// <summary>
		/// The attribute marks the static method so it can be handed to native Lua as a
		/// lua_CFunction. Every callback below follows the same contract: read arguments at stack
		/// positions 1, 2 and so on, push results, and return the count of pushed results.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_GPU_OPT(System.IntPtr L)
		{
			try
			{
				// The getter takes no argument and pushes the current value as a Lua integer,
				// which is the single result announced by returning 1.
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.GPU_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				// Any managed exception from the call is caught here and passed to wlua_error,
				// whose result becomes the callback's return value, so no System.Exception leaves
				// the callback into native code.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// The setter takes the new value as its first Lua argument and pushes nothing, so it
		/// returns 0 results.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_GPU_OPT(System.IntPtr L)
		{
			try
			{
				// The argument is read with lua_tointeger, so whatever Lua passes is read as an
				// integer before it is stored in the static field.
				CubeApmAgent.GPU_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_CPU_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.CPU_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_CPU_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.CPU_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// The FPS, PSS, DC, TRI, TEX, MONO and NET pairs below repeat the GPU_OPT pattern exactly,
		/// each bound to its own CubeApmAgent field.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_FPS_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.FPS_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_FPS_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.FPS_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_PSS_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.PSS_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_PSS_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.PSS_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_DC_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.DC_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_DC_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.DC_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_TRI_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.TRI_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_TRI_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.TRI_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_TEX_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.TEX_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_TEX_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.TEX_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_MONO_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.MONO_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_MONO_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.MONO_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_NET_OPT(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.NET_OPT);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_NET_OPT(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.NET_OPT = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// The three quality values are exposed with the same readable and writable get_/set_ pair
		/// as the option fields above.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_LOW_QUALITY(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.LOW_QUALITY);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_LOW_QUALITY(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.LOW_QUALITY = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_MEDIUM_QUALITY(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.MEDIUM_QUALITY);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_MEDIUM_QUALITY(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.MEDIUM_QUALITY = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_HIGH_QUALITY(System.IntPtr L)
		{
			try
			{
				LuaInterface.LuaDLL.lua_pushinteger(L, CubeApmAgent.HIGH_QUALITY);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_HIGH_QUALITY(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.HIGH_QUALITY = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Takes one string argument at position 1 and forwards it, returning no Lua results.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetUserId(System.IntPtr L)
		{
			try
			{
				System.String a1;
				// The argument is read with lua_tostring and forwarded to CubeApmAgent as it was
				// read, with no check in this method.
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				CubeApmAgent.SetUserId(a1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAppId(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				CubeApmAgent.SetAppId(a1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// The only wrapper here that returns a value from a call instead of a field: the Int32
		/// from InitContext is pushed, so Lua receives one integer result.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int InitContext(System.IntPtr L)
		{
			try
			{
				System.Int32 o;
				o = CubeApmAgent.InitContext();
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Reads a string at position 1 and an integer at position 2. Lua callers must pass them in
		/// that order, because arguments are read by position and not by name or type.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int MarkLoadlevel(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.Int32 a2;
				a2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				CubeApmAgent.MarkLoadlevel(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// MarkLoadlevelCompleted and MarkLevelFin take no arguments, so any values Lua passes are
		/// ignored and nothing is pushed back.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int MarkLoadlevelCompleted(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.MarkLoadlevelCompleted();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int MarkLevelFin(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.MarkLevelFin();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Passes one integer read from position 1 straight through to CubeApmAgent.DisableOpts.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int DisableOpts(System.IntPtr L)
		{
			try
			{
				System.Int32 a1;
				a1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				CubeApmAgent.DisableOpts(a1);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Both integers are read by position, first from slot 1 and then from slot 2, and passed
		/// to UpdateNetLatency in that order.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int UpdateNetLatency(System.IntPtr L)
		{
			try
			{
				System.Int32 a1;
				a1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
				System.Int32 a2;
				a2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				CubeApmAgent.UpdateNetLatency(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// PutKVI, PutKVS and PutKVD share a string key at position 1 and differ only in how
		/// position 2 is read: as an integer, a string or a double.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutKVI(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.Int32 a2;
				a2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				CubeApmAgent.PutKVI(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutKVS(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.String a2;
				a2 = LuaInterface.LuaDLL.lua_tostring(L, 2);
				CubeApmAgent.PutKVS(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutKVD(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.Double a2;
				// lua_tonumber keeps the fractional part, unlike the lua_tointeger reads used by
				// PutKVI and the option setters.
				a2 = LuaInterface.LuaDLL.lua_tonumber(L, 2);
				CubeApmAgent.PutKVD(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Converts the Lua sequence at argument position 2 into a string array before the call.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutArray(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// The null default is always replaced by the ToArray result below, so
				// CubeApmAgent.PutArray receives an array even when the Lua table is empty.
				System.String[] a2 = default(System.String[]);
				System.Collections.Generic.List<string> __cs_list_a2 = new System.Collections.Generic.List<string>();
				System.String __cs_item_a2;
				// lua_objlen gives the sequence length of the value at position 2. For the table
				// {"a", "b"} it is 2, so the loop runs for i = 0 and i = 1.
				int __lua_list_a2_count = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int __i = 0; __i < __lua_list_a2_count; __i++)
				{
					// Lua sequences start at 1, so C# index i asks for key i + 1. In the
					// two-element example, the keys read are 1 and 2, giving "a" and then "b".
					LuaInterface.LuaDLL.lua_pushinteger(L, (__i + 1));
					// lua_gettable pops the pushed key and leaves table[key] at the top. The table
					// is addressed by the absolute index 2, so the pushed key does not shift it.
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					__cs_item_a2 = LuaInterface.LuaDLL.lua_tostring(L, -1);
					// Popping the fetched value keeps the stack the same height on every pass.
					// Without it, each iteration would leave one extra value behind.
					LuaInterface.LuaDLL.lua_pop(L, 1);
					__cs_list_a2.Add(__cs_item_a2);
				}
				// In the example, the copied list becomes the two-element array ["a", "b"] that is
				// handed to CubeApmAgent.PutArray.
				a2 = __cs_list_a2.ToArray();
				CubeApmAgent.PutArray(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Same traversal as PutArray, but each element is read with lua_tointeger into an int
		/// list.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutArray_2(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.Int32[] a2 = default(System.Int32[]);
				System.Collections.Generic.List<int> __cs_list_a2 = new System.Collections.Generic.List<int>();
				System.Int32 __cs_item_a2;
				int __lua_list_a2_count = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int __i = 0; __i < __lua_list_a2_count; __i++)
				{
					LuaInterface.LuaDLL.lua_pushinteger(L, (__i + 1));
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					__cs_item_a2 = LuaInterface.LuaDLL.lua_tointeger(L, -1);
					LuaInterface.LuaDLL.lua_pop(L, 1);
					__cs_list_a2.Add(__cs_item_a2);
				}
				a2 = __cs_list_a2.ToArray();
				// The Int32[] argument makes C# choose the integer overload of
				// CubeApmAgent.PutArray. Lua cannot make that choice itself, so each element type
				// gets its own function name: PutArray, PutArray_2 and PutArray_3.
				CubeApmAgent.PutArray(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Third variant of the sequence copy, for numbers that may have fractions.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int PutArray_3(System.IntPtr L)
		{
			try
			{
				System.String a1;
				a1 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				System.Double[] a2 = default(System.Double[]);
				System.Collections.Generic.List<double> __cs_list_a2 = new System.Collections.Generic.List<double>();
				System.Double __cs_item_a2;
				int __lua_list_a2_count = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int __i = 0; __i < __lua_list_a2_count; __i++)
				{
					LuaInterface.LuaDLL.lua_pushinteger(L, (__i + 1));
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					// Elements are read with lua_tonumber, so a Lua sequence {1.5, 2} becomes the
					// double array [1.5, 2.0].
					__cs_item_a2 = LuaInterface.LuaDLL.lua_tonumber(L, -1);
					LuaInterface.LuaDLL.lua_pop(L, 1);
					__cs_list_a2.Add(__cs_item_a2);
				}
				a2 = __cs_list_a2.ToArray();
				CubeApmAgent.PutArray(a1, a2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Takes no arguments and returns no results; it only forwards the call to
		/// CubeApmAgent.EnableDebugMode.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int EnableDebugMode(System.IntPtr L)
		{
			try
			{
				CubeApmAgent.EnableDebugMode();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Called once per initialization phase with the phase as initializeType. Each phase
		/// touches a different part of the Lua state, so a phase that is not run leaves that part
		/// unset.
		/// </summary>
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Only the three listed phases do anything. Any other LuaInitializeType value falls
			// through the switch with no effect, because there is no default branch.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records the CubeApmAgent type with the shared LuaStringToTypeMapper
					// instance. SetMtLink later consults the same instance through
					// IsValidTypeShortName before it creates a global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CubeApmAgent));
					break;
			}
		}
		/// <summary>
		/// Builds a fresh table that maps each exposed Lua name to its callback, then gives the
		/// table to LuaStatic under the CubeApmAgent type.
		/// </summary>
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("CubeApmAgent_");
			// The new table stays at the top of the stack for the whole method. Each
			// lua_pushcfunction puts one function above it, which is why every field assignment
			// addresses the table as -2.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_GPU_OPT);
			// The Lua-side name is the string given here, not the C# method name. Renaming a
			// callback in C# leaves Lua scripts unaffected as long as this string stays the same.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_GPU_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_GPU_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_GPU_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_CPU_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CPU_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_CPU_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_CPU_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_FPS_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_FPS_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_FPS_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_FPS_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_PSS_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_PSS_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_PSS_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_PSS_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_DC_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_DC_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_DC_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_DC_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_TRI_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_TRI_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_TRI_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_TRI_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_TEX_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_TEX_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_TEX_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_TEX_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_MONO_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_MONO_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_MONO_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_MONO_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_NET_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_NET_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_NET_OPT);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_NET_OPT");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_LOW_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_LOW_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_LOW_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_LOW_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_MEDIUM_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_MEDIUM_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_MEDIUM_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_MEDIUM_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_HIGH_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_HIGH_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_HIGH_QUALITY);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_HIGH_QUALITY");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetUserId);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetUserId");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAppId);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAppId");
			LuaInterface.LuaDLL.lua_pushcfunction(L, InitContext);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "InitContext");
			LuaInterface.LuaDLL.lua_pushcfunction(L, MarkLoadlevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "MarkLoadlevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, MarkLoadlevelCompleted);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "MarkLoadlevelCompleted");
			LuaInterface.LuaDLL.lua_pushcfunction(L, MarkLevelFin);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "MarkLevelFin");
			LuaInterface.LuaDLL.lua_pushcfunction(L, DisableOpts);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DisableOpts");
			LuaInterface.LuaDLL.lua_pushcfunction(L, UpdateNetLatency);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "UpdateNetLatency");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutKVI);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutKVI");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutKVS);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutKVS");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutKVD);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutKVD");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutArray);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutArray");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutArray_2);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutArray_2");
			LuaInterface.LuaDLL.lua_pushcfunction(L, PutArray_3);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PutArray_3");
			LuaInterface.LuaDLL.lua_pushcfunction(L, EnableDebugMode);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EnableDebugMode");
			// Hands the finished table to LuaStatic for CubeApmAgent. SetMtLink fetches it again
			// with GetClassTable, so this registration must happen before SetMtLink runs.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(CubeApmAgent));
			// Removes the table pushed by lua_newtable, so Register leaves the stack at the height
			// it found it.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		/// <summary>
		/// Reads back the class table from Register, attaches its metatable and builds a second
		/// table for the type. That second table is exposed to Lua scripts as the CubeApmAgent
		/// module and given to RegisterUserdataMetatable.
		/// </summary>
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("CubeApmAgent_");
			// The fetched class table sits at the bottom of this method's stack work; it is the
			// value that lua_pop(L, 5) at the end accounts for first.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(CubeApmAgent));
			// The metatable is attached only when GetClassMetatable returns true. lua_setmetatable
			// pops it again, so the class table is back on top either way.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(CubeApmAgent)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// The new table gets a name field and a __gc handler. Later code publishes it as the
			// module and uses it as the metatable for CubeApmAgent userdata.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "CubeApmAgent");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// The third table is built empty here and filled by the Lua function createcstable.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Each -4 picks the next value below the three already pushed. The copies come out as
			// the class table, the named table and the empty table, in that order, as
			// createcstable's three arguments.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			// lua_pcall with 3 arguments and 0 results removes the function and its arguments and
			// discards any return values. The stack then holds the class table, the named table
			// and the filled table.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops the filled table and makes it the metatable of the named table, which is now at
			// the top of the stack.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			// The package and package.loaded tables now sit above the named table, so that table
			// is reached at -3 in the following steps.
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			// Storing the named table in package.loaded means require("CubeApmAgent") in Lua
			// returns this table without searching for a file.
			LuaInterface.LuaDLL.lua_setfield(L, -2, "CubeApmAgent");
			// The same table also becomes a global, but only when the mapper accepts
			// "CubeApmAgent" as a type short name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CubeApmAgent"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "CubeApmAgent");
			}
			// Pushes one more copy of the named table just before the call to
			// RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(CubeApmAgent));
			// The count of 5 covers the class table, the named table, package, package.loaded and
			// the copy pushed above. Any push added or removed in this method must change this
			// count to keep the stack balanced.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
