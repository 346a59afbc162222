/*
 * Exposes the center and size of UnityEngine.BoxCollider to Lua through four C callbacks, each of
 * which takes the collider from stack slot 1 and passes Vector3 values across the stack.
 * Initialize is called once per phase. Register builds a table of the callbacks and records it as
 * the class table. SetMtLink later fetches that table, attaches metatables and publishes a module
 * table under package.loaded. The accessors catch exceptions and hand them to wlua_error instead
 * of letting them reach native code.
 */
namespace LuaGenerated.LuaUnityEngine {

	public class LuaBoxCollider {
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, not a separate store.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
		static LuaInterface.lua_CFunction exs;
		static LuaInterface.lua_CFunction exu;
		static LuaInterface.lua_CFunction exv;
		static LuaInterface.lua_CFunction exw;
		static LuaInterface.lua_CFunction exx;

		public LuaBoxCollider() {}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_center (System.IntPtr L) {
			try {
				UnityEngine.BoxCollider o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.BoxCollider;
				// Casting to UnityEngine.Object makes Unity's overloaded equality apply, so a
				// destroyed collider also counts as null here.
				if ((UnityEngine.Object)o == (UnityEngine.Object)null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, o.center);
				// One result, the Vector3 just pushed.
				return 1;
			}
			catch(System.Exception ex0) {
				// The value wlua_error returns becomes the callback's result count.
				return LuaInterface.LuaDLL.wlua_error(L, ex0, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_center (System.IntPtr L) {
			try {
				UnityEngine.BoxCollider o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.BoxCollider;
				if ((UnityEngine.Object)o == (UnityEngine.Object)null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				// Slot 2 holds the new value because slot 1 is the collider itself.
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				o.center = v;
				// Setters push nothing, so they report zero results.
				return 0;
			}
			catch(System.Exception ex0) {
				return LuaInterface.LuaDLL.wlua_error(L, ex0, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_size (System.IntPtr L) {
			try {
				UnityEngine.BoxCollider o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.BoxCollider;
				if ((UnityEngine.Object)o == (UnityEngine.Object)null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, o.size);
				return 1;
			}
			catch(System.Exception ex0) {
				return LuaInterface.LuaDLL.wlua_error(L, ex0, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_size (System.IntPtr L) {
			try {
				UnityEngine.BoxCollider o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.BoxCollider;
				if ((UnityEngine.Object)o == (UnityEngine.Object)null) {
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				o.size = v;
				return 0;
			}
			catch(System.Exception ex0) {
				return LuaInterface.LuaDLL.wlua_error(L, ex0, null);
			}
		}

		public static void Initialize (System.IntPtr L, LuaInitializeType initializeType) {
			switch (initializeType) {
				case LuaInitializeType.LUA_REGISTER :
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK :
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME :
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.BoxCollider));
					break;
			}
		}

		public static void Register (System.IntPtr L) {
			LuaInterface.LuaDLL.setCurrentMtName("BoxCollider_");
			// Each pushcfunction is followed by wlua_setcfuncfield at -2, which files the function
			// into this table under the given name.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUnityEngine.LuaBoxCollider.get_center);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_center");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUnityEngine.LuaBoxCollider.set_center);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_center");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUnityEngine.LuaBoxCollider.get_size);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_size");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUnityEngine.LuaBoxCollider.set_size);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_size");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.BoxCollider));
			// Removes the table pushed at the start, so the stack is unchanged after Register.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink (System.IntPtr L) {
			LuaInterface.LuaDLL.setCurrentMtName("BoxCollider_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.BoxCollider));
			// When a metatable is reported for the type, it is set on the class table now at -1.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.BoxCollider)))
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "BoxCollider");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// The stack now holds the class table, the module table and this new table; each
			// pushvalue at -4 reaches one slot lower, so createcstable receives the three tables
			// in that order.
			LuaInterface.LuaDLL.lua_newtable(L);
			{
				LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
				LuaInterface.LuaDLL.lua_pushvalue(L, -4);
				LuaInterface.LuaDLL.lua_pushvalue(L, -4);
				LuaInterface.LuaDLL.lua_pushvalue(L, -4);
				LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			}
			// Makes the table filled by createcstable the metatable of the module table.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			// Stores the module table, two slots below loaded, so require of
			// UnityEngine.BoxCollider finds it.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.BoxCollider");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("BoxCollider")) {
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "BoxCollider");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.BoxCollider));
			// The count matches what this method left pushed: the class table, the module table,
			// package, loaded and the copy from the previous step.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
