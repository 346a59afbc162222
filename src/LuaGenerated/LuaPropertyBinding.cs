/*
 * Exposes PropertyBinding instances to Lua as a class whose fields are read and written through
 * get_/set_ C functions, plus an UpdateTarget call. Initialize is called with one setup phase at a
 * time. The register phase builds a table of these functions and hands it to
 * LuaStatic.RegisterClassTable. The metatable-link phase fetches that class table through
 * LuaStatic.GetClassTable, then builds the metatable, the package.loaded entry and an optional
 * global. Every callback reads the PropertyBinding from stack slot 1 and any new value from slot
 * 2, then returns how many values it pushed back to Lua.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using UnityEngineInternal;
using Object = UnityEngine.Object;
namespace LuaGenerated
{
public class LuaPropertyBinding
{
	/// <summary>
	/// Holds the same dictionary instance as LuaStatic.objs, since only the reference is copied, so
	/// entries added through either name are seen by both.
	/// </summary>
	public static readonly Dictionary<long,object> objs = LuaStatic.objs;
	static LuaInterface.lua_CFunction bck = null;
	static LuaInterface.lua_CFunction bcl = null;
	static LuaInterface.lua_CFunction bcm = null;
	static LuaInterface.lua_CFunction bcn = null;
	static LuaInterface.lua_CFunction bco = null;
	static LuaInterface.lua_CFunction bcp = null;
	static LuaInterface.lua_CFunction bcq = null;
	static LuaInterface.lua_CFunction bcr = null;
	static LuaInterface.lua_CFunction bcs = null;
	static LuaInterface.lua_CFunction bct = null;
	static LuaInterface.lua_CFunction bcu = null;
	static LuaInterface.lua_CFunction bcv = null;
	
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback under
	/// ahead-of-time compilation. Slot 1 must hold a PropertyBinding; nil or any other value takes
	/// the nullobj branch, which raises a Lua error with a traceback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_source(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// Pushes the source reference, or passes null for AddGameObject2Lua to represent;
			// either way one value is pushed, matching the return of 1.
			if(objClass.source==null){LuaStatic.AddGameObject2Lua(L, null);}else{LuaStatic.AddGameObject2Lua(L, objClass.source);}
			return 1;
		}
		catch(Exception e)
		{
			// Any managed exception, including an invalid cast, is turned into a Lua error by
			// wlua_error instead of escaping into native code.
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_source(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// A nil or missing argument clears source; any other value must be a
			// PropertyReference, otherwise the cast throws and the catch reports it.
			if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))objClass.source=( PropertyReference)LuaInterface.Funcs.GetObj(L,2);else{objClass.source=null;}
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_target(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			if(objClass.target==null){LuaStatic.AddGameObject2Lua(L, null);}else{LuaStatic.AddGameObject2Lua(L, objClass.target);}
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_target(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// Same rule as set_source: a nil or absent argument clears target, and anything else
			// must be a PropertyReference.
			if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))objClass.target=( PropertyReference)LuaInterface.Funcs.GetObj(L,2);else{objClass.target=null;}
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_direction(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// The enum crosses to Lua as its integer value, so scripts compare against the numeric
			// values of PropertyBinding.Direction.
			LuaInterface.LuaDLL.lua_pushinteger(L,(int)objClass.direction);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_direction(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// C# enum casts do not check range, so any integer is stored as given; for example, 7
			// becomes Direction 7 even if no member has that value.
			objClass.direction=(PropertyBinding.Direction)LuaInterface.LuaDLL.lua_tointeger(L,2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_update(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			LuaInterface.LuaDLL.lua_pushinteger(L,(int)objClass.update);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_update(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// As with direction, the integer is cast straight to UpdateCondition without a range
			// check.
			objClass.update=(PropertyBinding.UpdateCondition)LuaInterface.LuaDLL.lua_tointeger(L,2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int get_editMode(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			LuaInterface.LuaDLL.lua_pushboolean(L,objClass.editMode);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int set_editMode(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// Lua truthiness applies: nil and false give false, and any other value, including 0,
			// gives true.
			objClass.editMode=LuaInterface.LuaDLL.lua_toboolean(L,2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
	public static int UpdateTarget(IntPtr L)
	{
		try
		{
			PropertyBinding objClass=LuaInterface.Funcs.GetObj(L,1) as PropertyBinding;
			if(objClass==null){LuaInterface.LuaStatic.traceback(L, "nullobj call");LuaInterface.LuaDLL.lua_error(L);return 1;}
			// Forwards straight to PropertyBinding.UpdateTarget and pushes nothing back.
			objClass.UpdateTarget(); 
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.wlua_error(L,e,null);
		}
	}
	public static void Initialize(IntPtr L,LuaInitializeType initializeType)
	{
		// Each call performs one setup phase; an initializeType outside these three cases does
		// nothing.
		switch(initializeType)
		{
			case LuaInitializeType.LUA_REGISTER:Register(L);break;
			case LuaInitializeType.LUA_SET_MTLINK:SetMtLink(L);break;
			// Makes the type findable by name through LuaStringToTypeMapper, which SetMtLink later
			// queries with IsValidTypeShortName.
			case LuaInitializeType.LUA_ADD_TYPE_NAME:LuaStringToTypeMapper.Instance.AddClassType(typeof(PropertyBinding));break;
		}
	}

	public static void Register(IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("PropertyBinding_");
		// The new table stays at index -2 after each function push, so every wlua_setcfuncfield
		// stores the pushed function in it under the given name.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_source); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_source");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_source); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_source");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_target); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_target");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_target); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_target");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_direction); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_direction");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_direction); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_direction");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_update); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_update");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_update); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_update");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_editMode); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_editMode");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_editMode); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_editMode");
		LuaInterface.LuaDLL.lua_pushcfunction(L, UpdateTarget); 
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "UpdateTarget");
		// The class table is handed to LuaStatic while it is still on the stack, and the pop then
		// removes the one value this method left.
		LuaStatic.RegisterClassTable(L,typeof(PropertyBinding));
		LuaInterface.LuaDLL.lua_pop(L, 1);
	}
	public static void SetMtLink(IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("PropertyBinding_");
		// Puts the class table at the bottom of this method's stack. If a class metatable exists,
		// it is pushed and attached to the class table, which pops it again.
		LuaStatic.GetClassTable(L,typeof(PropertyBinding));
		if(LuaStatic.GetClassMetatable(L,typeof(PropertyBinding)))
		{LuaInterface.LuaDLL.lua_setmetatable(L,-2);}

		// Builds the type's metatable, where name holds the type name and __gc points at
		// LuaStatic.GameObjectGC for collected userdata.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushstring(L,"PropertyBinding");
		LuaInterface.LuaDLL.lua_setfield(L,-2,"name");
		LuaInterface.LuaDLL.lua_pushcfunction(L,LuaStatic.GameObjectGC);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
		// The stack is now class table, metatable, fresh table, then createcstable. Each pushvalue
		// -4 reaches one slot further down past the copy just pushed, so the three arguments
		// arrive in that same order.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
		LuaInterface.LuaDLL.lua_pushvalue(L,-4);
		LuaInterface.LuaDLL.lua_pushvalue(L,-4);
		LuaInterface.LuaDLL.lua_pushvalue(L,-4);
		// With three arguments and no results, the call leaves the stack as class table,
		// metatable, fresh table, and the fresh table then becomes the metatable's own metatable.
		LuaInterface.LuaDLL.lua_pcall(L,3,0,0);
		LuaInterface.LuaDLL.lua_setmetatable(L,-2);
		LuaInterface.LuaDLL.lua_getglobal(L, "package");

		// Storing the metatable in package.loaded makes require of PropertyBinding return it;
		// index -3 is the metatable, which sits below package and loaded.
		LuaInterface.LuaDLL.lua_getfield(L,-1, "loaded");
		LuaInterface.LuaDLL.lua_pushvalue(L,-3);
		LuaInterface.LuaDLL.lua_setfield(L,-2,"PropertyBinding");

		// The global is set only when the mapper accepts the short name.
		if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("PropertyBinding"))
		{
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaDLL.lua_setglobal(L,"PropertyBinding");
		}

		// Pushes another copy of the metatable for RegisterUserdataMetatable. The final pop of
		// five matches the class table, metatable, package, loaded and this copy.
		LuaInterface.LuaDLL.lua_pushvalue(L,-3);
		LuaStatic.RegisterUserdataMetatable(L,typeof(PropertyBinding));
		LuaInterface.LuaDLL.lua_pop(L,5);
	}
}
}
