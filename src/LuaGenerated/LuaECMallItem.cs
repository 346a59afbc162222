/*
 * Exposes the fields of ECMallItem objects to Lua scripts as pairs of native callbacks, plus the
 * code that installs them into a Lua state. Every accessor follows one contract: stack slot 1
 * holds the receiver, a setter reads its new value from slot 2, a getter returns 1 result and a
 * setter returns 0. A missing or wrongly typed receiver raises a Lua error, and a managed
 * exception is turned into one by wlua_error. Initialize runs in phases: Register builds a table
 * of the accessors and stores it as the class table, then SetMtLink fetches that table and builds
 * a named module table. That module table goes into package.loaded and, when the type name is
 * valid, into a global.
 */
namespace LuaGenerated {
	public class LuaECMallItem {
		/// <summary>
		/// The MonoPInvokeCallback attribute marks this static method as a lua_CFunction target so
		/// ahead-of-time Mono runtimes can hand it to native code as a function pointer. Register
		/// passes every accessor in this class to lua_pushcfunction, so each one carries this
		/// attribute.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_ID(System.IntPtr L) {
			try {
				// The `as` cast yields null both when GetObj finds nothing for slot 1 and when
				// slot 1 holds an object of some other type, so both cases take the nullobj branch
				// below.
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					// traceback attaches the "nullobj call" message with the Lua call stack, and
					// lua_error then raises it in the Lua state. If control does come back, 1 is
					// reported as the result count.
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes exactly one value, which matches the returned count of 1. The Int32 cast
				// fixes the type handed to lua_pushinteger, so Lua sees an integer and not a
				// float.
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.ID);
				return 1;
			}
			catch(System.Exception e){
				// A managed exception, for example one thrown by the ECMallItem property getter,
				// is caught here rather than left to unwind through the native Lua frame.
				// wlua_error turns it into a Lua error, and its return value becomes this
				// callback's result.
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Setter contract: slot 1 is the receiver and slot 2 is the new value, so Lua calls it as
		/// obj:set_ID(v) or ECMallItem.set_ID(obj, v). It pushes nothing and returns 0.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_ID(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// With standard Lua semantics, lua_tointeger reads nil or a non-numeric value as
				// 0, so obj:set_ID() with no argument stores 0 instead of failing. If the value
				// read is wider than 32 bits, the unchecked Int32 cast keeps only the low 32 bits:
				// 4294967301 becomes 5.
				self.ID = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				// Returning 0 tells Lua that no values were pushed, so the call evaluates to
				// nothing in the script.
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Same getter pattern as get_ID, except that the Name string is pushed with
		/// lua_pushstring.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_Name(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Lua strings are immutable copies, so editing the returned value in a script does
				// not change Name; only set_Name writes it back.
				LuaInterface.LuaDLL.lua_pushstring(L, self.Name);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_Name(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Under the standard Lua C API, lua_tostring converts a number in slot 2 to its
				// string form, so obj:set_Name(42) stores "42".
				self.Name = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Reads Desc the same way get_Name reads Name: it resolves the receiver in slot 1, then
		/// pushes a single string.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_Desc(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushstring(L, self.Desc);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_Desc(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// As in set_Name, slot 2 is read with lua_tostring, so a numeric argument is
				// stored as its text.
				self.Desc = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// TemplID uses the same integer get/set shape as ID, so the same Int32 cast and the same
		/// default of 0 for nil apply.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_TemplID(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.TemplID);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_TemplID(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// An integer read from slot 2 replaces TemplID directly. Nothing checks that the
				// value refers to an existing template.
				self.TemplID = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Count follows the integer getter pattern. The value is pushed as a Lua integer.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_Count(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.Count);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_Count(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Any integer is accepted here, including 0 and negative values, since this setter
				// does no range check before storing Count.
				self.Count = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// The first of several boolean flags. Its getter pushes the property with lua_pushboolean,
		/// so a script receives a real true or false.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_IsNew(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A script receives a Lua boolean here, never the numbers 0 or 1, so comparisons
				// such as `== 1` on the result are always false.
				LuaInterface.LuaDLL.lua_pushboolean(L, self.IsNew);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_IsNew(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_toboolean follows Lua truthiness: only nil and false give false. A Lua 0 or
				// an empty string therefore sets IsNew to true, and calling with no second
				// argument sets it to false.
				self.IsNew = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// IsPromote works like IsNew: a boolean pushed by the getter and a Lua truthiness test in
		/// the setter.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_IsPromote(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.IsPromote);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_IsPromote(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// As with IsNew, obj:set_IsPromote(0) stores true, because 0 is truthy in Lua.
				self.IsPromote = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// IsHot is another boolean flag with the same get/set shape as IsNew.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_IsHot(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.IsHot);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_IsHot(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Lua truthiness decides the stored value: nil or false clears IsHot, and anything
				// else sets it.
				self.IsHot = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// IsTimeLimit is a boolean accessor pair. The sell time window exposed further down is
		/// stored separately, and neither pair writes the other.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_IsTimeLimit(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.IsTimeLimit);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_IsTimeLimit(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Only the flag changes. SellBeginTime and SellEndTime are left untouched by this
				// setter.
				self.IsTimeLimit = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// OriginalPrice is pushed as a Lua integer after the Int32 cast, like the other integer
		/// fields.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_OriginalPrice(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.OriginalPrice);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_OriginalPrice(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// This setter writes only OriginalPrice. CurrentPrice has its own accessor pair,
				// and nothing here keeps the two in step.
				self.OriginalPrice = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// RestrictLevelMin and RestrictLevelMax are exposed as two independent integer pairs.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_RestrictLevelMin(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.RestrictLevelMin);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_RestrictLevelMin(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Each bound is stored exactly as given. Nothing in this class compares Min with
				// Max, so a script can set Min above Max.
				self.RestrictLevelMin = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Getter for the upper level bound. It has the same shape as get_RestrictLevelMin.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_RestrictLevelMax(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.RestrictLevelMax);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_RestrictLevelMax(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Stores the upper bound without reading or adjusting RestrictLevelMin.
				self.RestrictLevelMax = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// RestrictVIPLevel is an integer accessor pair with the same Int32 handling as ID.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_RestrictVIPLevel(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.RestrictVIPLevel);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_RestrictVIPLevel(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// As with the other integer setters, a nil argument reads as 0 under standard
				// lua_tointeger semantics.
				self.RestrictVIPLevel = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Unlike the integer fields, RestrictProf travels as a Lua number (a double). The setter
		/// casts it back to UInt32, so values above Int32.MaxValue survive the round trip.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_RestrictProf(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A double represents every 32-bit unsigned value exactly, so 3000000000 reaches
				// Lua as 3000000000.0 with nothing lost.
				LuaInterface.LuaDLL.lua_pushnumber(L, (System.Double)self.RestrictProf);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_RestrictProf(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The conversion from double to UInt32 truncates toward zero, so
				// obj:set_RestrictProf(2.9) stores 2.
				self.RestrictProf = (System.UInt32)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// RestrictGender uses the same double-in, UInt32-out path as RestrictProf.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_RestrictGender(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushnumber(L, (System.Double)self.RestrictGender);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_RestrictGender(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A fractional argument is truncated in the same way, so 1.5 is stored as 1.
				self.RestrictGender = (System.UInt32)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// SellBeginTime and SellEndTime are two independent integer pairs, each crossing as Int32.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_SellBeginTime(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.SellBeginTime);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_SellBeginTime(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Writes only the start value. Nothing here checks it against SellEndTime.
				self.SellBeginTime = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Getter for the end of the sell window, with the same integer shape as get_SellBeginTime.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_SellEndTime(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.SellEndTime);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_SellEndTime(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Stores the end value as given, even if it is earlier than SellBeginTime.
				self.SellEndTime = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Exposes the cmn_uselimit_to_buy member under the same name in Lua, using the integer
		/// getter/setter pattern.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_cmn_uselimit_to_buy(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.cmn_uselimit_to_buy);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_cmn_uselimit_to_buy(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The Lua-side key, set_cmn_uselimit_to_buy, matches the member name exactly.
				// Renaming the member therefore also means changing the field string in Register.
				self.cmn_uselimit_to_buy = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// BuyType is an integer accessor pair. Lua receives the raw number, not a symbolic name.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_BuyType(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.BuyType);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_BuyType(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Any integer is accepted. This layer does not check it against a known set of buy
				// types.
				self.BuyType = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// PaymentType and PaymentID are separate integer pairs, and setting one never changes the
		/// other.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_PaymentType(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.PaymentType);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_PaymentType(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Stores the raw integer read from slot 2.
				self.PaymentType = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Getter for PaymentID, with the same integer pattern as the other numeric fields.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_PaymentID(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.PaymentID);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_PaymentID(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Written on its own. PaymentType keeps whatever value it had.
				self.PaymentID = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// CurrentPrice is independent of OriginalPrice in this class. Neither the getter nor the
		/// setter reads the other field.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_CurrentPrice(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, (System.Int32)self.CurrentPrice);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_CurrentPrice(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Stores the new price with no comparison to OriginalPrice.
				self.CurrentPrice = (System.Int32)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// HideInEvaluation is the last boolean flag. Its getter pushes a Lua boolean.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_HideInEvaluation(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.HideInEvaluation);
				return 1;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_HideInEvaluation(System.IntPtr L) {
			try {
				ECMallItem self = LuaInterface.Funcs.GetObj(L, 1) as ECMallItem;
				if(self==null) {
					LuaInterface.LuaStatic.traceback(L,"nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Lua truthiness applies here too: 0 sets the flag, and only nil or false clears
				// it.
				self.HideInEvaluation = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(System.Exception e){
				return LuaInterface.LuaDLL.wlua_error(L,e);
			}
		}

		/// <summary>
		/// Runs one setup phase per call and is chosen by initializeType. SetMtLink fetches the
		/// class table that Register stored through RegisterClassTable, so the LUA_REGISTER phase
		/// has to run for this type before LUA_SET_MTLINK. Enum values not listed in the switch do
		/// nothing.
		/// </summary>
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
			switch (initializeType) {	
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;

			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;	
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				// Records ECMallItem with the string-to-type mapper. The lookup in SetMtLink asks
				// the same singleton whether the short name "ECMallItem" is valid.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(ECMallItem));
				break;
			}
		}

		/// <summary>
		/// Refers to the same dictionary instance as LuaInterface.LuaStatic.objs rather than a
		/// copy, so it shares that map's contents.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		/// <summary>
		/// Builds one table that maps each accessor name to its callback, then hands the table to
		/// LuaStatic as the class table for ECMallItem.
		/// </summary>
		public static void Register(System.IntPtr L) {
			// Sets the native layer's current metatable name before the table is built. SetMtLink
			// sets the same name before its own work.
			LuaInterface.LuaDLL.setCurrentMtName("ECMallItem_");
			// The new table sits on top of the stack. Each following pair pushes one function, so
			// the table is always at -2 when wlua_setcfuncfield stores the field.
			LuaInterface.LuaDLL.lua_newtable(L);
			// The field names are the strings Lua scripts use to reach each accessor. Pushing a
			// second value before a setcfuncfield call would shift the table off index -2 and
			// break every entry after it.
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_ID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_ID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_ID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_Name);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_Name);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_Name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_Desc);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Desc");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_Desc);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_Desc");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_TemplID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_TemplID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_TemplID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_TemplID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_Count);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Count");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_Count);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_Count");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsNew);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsNew");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsNew);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsNew");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsPromote);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsPromote");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsPromote);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsPromote");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsHot);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsHot");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsHot);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsHot");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsTimeLimit);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsTimeLimit");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_IsTimeLimit);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_IsTimeLimit");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_OriginalPrice);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_OriginalPrice");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_OriginalPrice);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_OriginalPrice");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_RestrictLevelMin);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RestrictLevelMin");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_RestrictLevelMin);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RestrictLevelMin");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_RestrictLevelMax);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RestrictLevelMax");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_RestrictLevelMax);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RestrictLevelMax");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_RestrictVIPLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RestrictVIPLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_RestrictVIPLevel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RestrictVIPLevel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_RestrictProf);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RestrictProf");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_RestrictProf);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RestrictProf");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_RestrictGender);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RestrictGender");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_RestrictGender);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RestrictGender");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_SellBeginTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_SellBeginTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_SellBeginTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_SellBeginTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_SellEndTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_SellEndTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_SellEndTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_SellEndTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_cmn_uselimit_to_buy);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cmn_uselimit_to_buy");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_cmn_uselimit_to_buy);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cmn_uselimit_to_buy");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_BuyType);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_BuyType");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_BuyType);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_BuyType");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_PaymentType);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_PaymentType");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_PaymentType);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_PaymentType");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_PaymentID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_PaymentID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_PaymentID);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_PaymentID");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_CurrentPrice);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_CurrentPrice");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_CurrentPrice);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_CurrentPrice");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_HideInEvaluation);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_HideInEvaluation");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_HideInEvaluation);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_HideInEvaluation");
			// Stores the finished table as the class table for the type. SetMtLink later retrieves
			// it with GetClassTable.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECMallItem));
			// Pops the accessor table that lua_newtable pushed, so Register leaves the stack as it
			// found it.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Builds the module table M for ECMallItem and links it with the class table C. M is
		/// named, given a __gc handler and its own metatable, published in package.loaded and
		/// possibly as a global, and registered as the userdata metatable.
		/// </summary>
		public static void SetMtLink(System.IntPtr L) {
			LuaInterface.LuaDLL.setCurrentMtName("ECMallItem_");
			// The class table C from Register is now on top of the stack.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(ECMallItem));
			// When GetClassMetatable reports true, a metatable is on top. lua_setmetatable(-2)
			// attaches it to C and pops it, which leaves C on top again.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECMallItem))) {
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// Stack is now C, M. The name field and the __gc handler below are stored on M.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "ECMallItem");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			// Sets GameObjectGC as M's __gc handler.
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// Stack is now C, M, T. T is a fresh table that becomes M's metatable after the call
			// below.
			LuaInterface.LuaDLL.lua_newtable(L);
			// Pushes the global function createcstable. Each pushvalue(-4) then copies one of C, M
			// or T, because every push moves the target one slot lower: C, then M, then T end up
			// as the three arguments.
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			// Calls createcstable(C, M, T) in protected mode with 3 arguments and 0 results. On
			// success the function and its arguments are popped, which leaves C, M, T.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// Sets T as the metatable of M and pops T, which leaves C, M.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			// Stack becomes C, M, package, loaded, and pushvalue(-3) copies M onto the top.
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			// Storing M in package.loaded["ECMallItem"] means require("ECMallItem") returns M
			// without running a loader.
			LuaInterface.LuaDLL.lua_setfield(L, -2, "ECMallItem");
			// M is also made the global ECMallItem only when the mapper accepts that short name.
			// Otherwise scripts reach it through require.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECMallItem")) {
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "ECMallItem");
			}
			// Another copy of M goes on top for RegisterUserdataMetatable, making M the metatable
			// used for ECMallItem userdata.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ECMallItem));
			// Pops the five values this method leaves on the stack: C, M, package, loaded and the
			// last copy of M.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
