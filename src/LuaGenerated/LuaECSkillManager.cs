/*
 * Exposes ECSkillManager to Lua through static callbacks that follow the Lua C-function
 * convention. Each callback reads the manager from stack slot 1 and any integer argument from slot
 * 2, calls the matching C# method, pushes one result and returns the number of values pushed.
 * Initialize runs in phases: LUA_REGISTER builds a method table and passes it to
 * RegisterClassTable. LUA_SET_MTLINK fetches the class table for the same type, attaches a
 * metatable carrying the type name and __gc, and publishes it in package.loaded and, when the type
 * mapper accepts the short name, as a global.
 */
namespace LuaGenerated {
	public class LuaECSkillManager {
		public LuaECSkillManager () {
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetSkill (System.IntPtr L) {
			try {
				// Slot 1 is the receiver. A call made with a dot instead of a colon, or on a value
				// of another type, fails the as-cast below and is reported as "nullobj call".
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tointeger yields 0 for a missing or non-numeric argument, so calling
				// GetSkill with nil looks up id 0.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);


				
				ECSkill o = selfCheck.GetSkill(arg0);
				// Both branches hand the same value to AddGameObject2Lua, so a lookup that finds
				// nothing reaches Lua as whatever that call pushes for null, still counted as one
				// result.
				if(o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(System.Exception e) {
				// wlua_error turns the managed exception into a Lua error, and its return value
				// becomes the callback's result.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetPerform (System.IntPtr L) {
			try {
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);


				
				ECPerform o = selfCheck.GetPerform(arg0);
				if(o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetSubObjectSkill (System.IntPtr L) {
			try {
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);


				
				ECSubObjSkill o = selfCheck.GetSubObjectSkill(arg0);
				if(o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetSubObjectPerform (System.IntPtr L) {
			try {
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);


				
				ECPerform o = selfCheck.GetSubObjectPerform(arg0);
				if(o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetSkillGfx (System.IntPtr L) {
			try {
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);


				
				ECSkillGfx o = selfCheck.GetSkillGfx(arg0);
				if(o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int HasSkillGfx (System.IntPtr L) {
			try {
				System.Object obj = LuaInterface.Funcs.GetObj(L, 1);
				ECSkillManager selfCheck = obj as ECSkillManager;
				if(selfCheck == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger (L, 2);

				
				// Unlike the lookups above, the result is a plain boolean pushed with
				// lua_pushboolean, so Lua receives true or false rather than an object.
				bool o = selfCheck.HasSkillGfx(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			catch(System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_Init(System.IntPtr L)
		{
			try
			{
				// Init has no try/catch of its own, so this wrapper is what Lua calls under the
				// name "Init". It turns an exception from CheckObj or ECSkillManager.Init into a
				// Lua error.
				return Init (L);
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_Create(System.IntPtr L)
		{
			try
			{
				return Create (L);
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// The phases arrive as separate calls; any value other than the three listed does
			// nothing.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
                    Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
				    // Records the managed type in the same mapper instance that SetMtLink queries
				    // with IsValidTypeShortName.
				    LuaStringToTypeMapper.Instance.AddClassType(typeof(ECSkillManager));
					break;
			}
		}
		
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECSkillManager_");
			LuaInterface.LuaDLL.lua_newtable(L);
			
			// In each pushcfunction/wlua_setcfuncfield pair, index -2 targets the method table
			// lying beneath the function just pushed.
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetSkill);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSkill");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetPerform);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPerform");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetSubObjectSkill);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSubObjectSkill");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetSubObjectPerform);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSubObjectPerform");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetSkillGfx);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSkillGfx");
			LuaInterface.LuaDLL.lua_pushcfunction(L, HasSkillGfx);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "HasSkillGfx");
			// Lua's "Init" and "Create" are bound to the extra_ wrappers rather than to Init and
			// Create, so exceptions from those two are caught.
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(extra_Init));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Init");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(extra_Create));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Create");
            
			// The table is handed to RegisterClassTable keyed by the managed type and then popped.
			// SetMtLink later asks GetClassTable for the table of the same type.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECSkillManager));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
            LuaInterface.LuaDLL.setCurrentMtName("ECSkillManager_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(ECSkillManager));
			// When GetClassMetatable reports true, lua_setmetatable pops the value it supplied and
			// makes it the metatable of the class table just below.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECSkillManager))) {
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "ECSkillManager");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
            LuaInterface.LuaDLL.lua_newtable(L);
			// The stack now holds the class table, the new table M (name and __gc), a fresh table
			// N, and createcstable. Each pushvalue(-4) reaches past the values pushed since, so
			// the copies are the class table, M and N in that order, and pcall calls
			// createcstable(classTable, M, N) asking for no results.
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            
            // Once pcall has popped the function and its arguments, N is on top and becomes the
            // metatable of M.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // Storing M in package.loaded.ECSkillManager makes require("ECSkillManager") return M
            // without loading a file.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ECSkillManager");
            
            // The global is set only when the mapper accepts the short name; either way the copy
            // pushed for lua_setglobal is consumed.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECSkillManager"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			    LuaInterface.LuaDLL.lua_setglobal(L, "ECSkillManager");
            }
			
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ECSkillManager));
			// The five popped slots are the class table, M, package, package.loaded and the copy
			// of M pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
		
		
		/// <summary>
		/// Holds the dictionary that LuaStatic.objs referred to when this class was initialized, so
		/// both names reach the same entries.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, System.Object> objs = LuaInterface.LuaStatic.objs;
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Init(System.IntPtr L)
		{
			// How a wrong type in slot 1 is handled is up to CheckObj; when called through
			// extra_Init, any exception it throws is caught there.
			ECSkillManager obj = LuaInterface.LuaStatic.CheckObj<ECSkillManager>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Create(System.IntPtr L)
		{
			// Create ignores its arguments and pushes a manager built with the parameterless
			// constructor. Init is not run here; Lua calls it through the separate Init entry.
			ECSkillManager o = new ECSkillManager();
			LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
			return 1;
		}
	}
}
