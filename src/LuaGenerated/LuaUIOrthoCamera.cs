namespace LuaGenerated
{
	using System;
    using System.Collections.Generic;
	using LuaInterface;

    public class LuaUIOrthoCamera
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs at type initialization, so entries
		/// added through either name are visible to both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        static lua_CFunction cpg;
	    public LuaUIOrthoCamera() {}

        /// <summary>
        /// Each initialization phase is a separate call; Register creates the class table and
        /// SetMtLink later looks it up through GetClassTable.
        /// </summary>
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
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
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UIOrthoCamera));
				break;
			};
        }

		public static void Register(IntPtr L)
		{
	        LuaDLL.setCurrentMtName("UIOrthoCamera_");
		    LuaDLL.lua_newtable(L);
			LuaStatic.RegisterClassTable(L, typeof(UIOrthoCamera));
            LuaDLL.lua_pop(L, 1);
		}

        public static void SetMtLink(IntPtr L)
        {
	        LuaDLL.setCurrentMtName("UIOrthoCamera_");
			LuaStatic.GetClassTable(L, typeof(UIOrthoCamera));
			// set metatable for class
			if(LuaStatic.GetClassMetatable(L, typeof(UIOrthoCamera)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}      
            // From here the stack holds the class table, then a new table T1 carrying the type
            // name and GameObjectGC as its __gc finalizer.
            LuaDLL.lua_newtable(L);
	        LuaDLL.lua_pushstring(L, "UIOrthoCamera");
	        LuaDLL.lua_setfield(L, -2, "name");
	        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
	        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
	        LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) reaches past the previous push, so createcstable receives the
            // class table, T1 and T2 in that order.
            LuaDLL.lua_pushvalue(L, -4);
	        LuaDLL.lua_pushvalue(L, -4);
	        LuaDLL.lua_pushvalue(L, -4);
	        LuaDLL.lua_pcall(L,3,0,0);
	        // After the createcstable call, T2 becomes T1's metatable and is popped.
	        LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Publishing T1 in package.loaded makes require("UIOrthoCamera") return it.
            LuaDLL.lua_pushvalue(L, -3);
	        LuaDLL.lua_setfield(L, -2, "UIOrthoCamera");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName ("UIOrthoCamera"))
			{
	        	LuaDLL.lua_pushvalue(L, -3);
	        	LuaDLL.lua_setglobal(L, "UIOrthoCamera");
			}            
            // T1 is copied again for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3); //class as metatable of userdata
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIOrthoCamera));
            LuaDLL.lua_pop(L, 5);
        }

	}
}
