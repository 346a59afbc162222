/*
 * Registers UISoundVolume with Lua without exposing any of its members. Register stores an empty
 * class table. SetMtLink builds the metatable with a name and a __gc handler and runs
 * createcstable on the class table, metatable and an empty table. It then publishes the metatable
 * in package.loaded and, when the short name is accepted, as a global. Initialize chooses the
 * phase.
 */
namespace LuaGenerated
{
	public class LuaUISoundVolume
	{
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UISoundVolume));
				break;
			}
		}

		/// <summary>
		/// The only cached delegate here, created on first SetMtLink and kept static so it stays
		/// reachable while Lua holds its pointer.
		/// </summary>
		static LuaInterface.lua_CFunction gcFunction;

		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISoundVolume_");
			// The class table gets no fields, so Lua receives no callbacks for UISoundVolume
			// through it.
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UISoundVolume));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISoundVolume_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UISoundVolume));

			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UISoundVolume)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}

			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UISoundVolume");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

			LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction ?? (gcFunction = LuaInterface.LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaInterface.LuaDLL.lua_newtable(L);

			// init table of c#
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue(-4) copies the class table, metatable and empty table in turn as
			// createcstable's three arguments.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3); // copy metatable
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UISoundVolume"); // package.loaded["UISoundVolume"] = metatable
			// package.loaded is written regardless; the global is set only when the mapper accepts
			// the name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISoundVolume"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UISoundVolume"); // UISoundVolume = metatable
			}

			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UISoundVolume));
			// Leaves the stack at its depth on entry, provided RegisterUserdataMetatable leaves the
			// copy pushed for it on the stack.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
