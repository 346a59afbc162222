/*
 * Exposes UIAtlas properties and methods to Lua as C callbacks that read their arguments from the
 * Lua stack and push results back onto it. Register builds a table of these callbacks. SetMtLink
 * later attaches metatables and publishes a table under package.loaded, and also as a global when
 * the short name is valid. Initialize runs whichever of these phases, or the type-name
 * registration, the caller asks for. Every instance callback treats stack slot 1 as the atlas, and
 * each returns the number of values it pushed.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated
{
	public class LuaUIAtlas
	{
		/// <summary>
		/// Pushes one value: the atlas texture, or whatever AddGameObject2Lua pushes for null.
		/// Casting to UnityEngine.Object makes the null test use Unity's equality, so a destroyed
		/// texture also takes the null branch.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_texture(IntPtr L)
		{
			try
			{
				// The as-cast yields null when slot 1 is missing or is not a UIAtlas, and the
				// check below turns that into a Lua error with a "nullobj call" traceback.
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				if((UnityEngine.Object)obj.texture==null){
				    LuaStatic.AddGameObject2Lua(L,null);
				}
				else{
				    LuaStatic.AddGameObject2Lua(L,obj.texture);
				}
				return 1;
			}
			catch(Exception e)
			{
				// Any managed exception is handed to Lua through wlua_error rather than being
				// allowed to leave the callback.
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pixelSize(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// The float pixelSize is widened to a Lua number (double), so the value Lua sees
				// equals the stored float exactly.
				LuaDLL.lua_pushnumber(L, obj.pixelSize);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pixelSize(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// The standard lua_tonumber yields 0 for anything that is neither a number nor a
				// numeric string, and the double is then narrowed to float, so 0.1 from Lua is
				// stored as the nearest float.
				float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.pixelSize = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_spriteMaterial(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				if((UnityEngine.Object)obj.spriteMaterial==null){
				    LuaStatic.AddGameObject2Lua(L,null);
				}
				else{
				    LuaStatic.AddGameObject2Lua(L,obj.spriteMaterial);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_spriteMaterial(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// Nil or a missing second argument clears the material. Any other value is
				// hard-cast, so a non-Material throws InvalidCastException, which the catch
				// reports to Lua.
				if (!LuaDLL.lua_isnoneornil(L,2))
				{
				    UnityEngine.Material arg0 = (UnityEngine.Material)Funcs.GetObj(L, 2);
				    obj.spriteMaterial = arg0;
				}
				else
				{
				    obj.spriteMaterial = null;
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_spriteList(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// npos supplies 1-based keys, so a Lua array of the sprites starts at index 1 and
				// ipairs and # work on it.
				int npos=0;
				LuaDLL.lua_newtable(L);
				
				for(int iter=0;iter<obj.spriteList.Count;iter++){
				    UISpriteData va=(UISpriteData)obj.spriteList[iter];
				    if(va==null){
				        LuaStatic.AddGameObject2Lua(L,null);
				    }
				    else{
				        // Each element is pushed on top of the new table before its key, so the
				        // stack is [table, value] at this point.
				        LuaStatic.AddGameObject2Lua(L,va);
				    }
				    npos++;
				    // For the first sprite the stack becomes [table, value, 1]. lua_insert moves
				    // the key under the value, giving [table, 1, value], and settable at -3 stores
				    // table[1] = value and pops both, leaving only the table.
				    LuaDLL.lua_pushnumber(L,npos);
				    LuaDLL.lua_insert(L, -2);
				    LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_spriteList(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// The old list is replaced before anything is read. If a cast throws partway, the
				// atlas keeps only the entries added before the throw.
				obj.spriteList=new System.Collections.Generic.List<UISpriteData>();
				
				// lua_objlen gives the length of the table in slot 2, so only keys 1..count are
				// read, and an empty table leaves an empty list.
				int count=LuaDLL.lua_objlen(L, 2);
				for(int ii=0;ii<count;ii++){
				    UISpriteData va=null;
				    LuaDLL.lua_pushinteger(L, ii+1);
				    LuaDLL.lua_gettable(L, 2);
				    // A nil entry becomes a null list element rather than being skipped, so list
				    // positions match the Lua indices.
				    if(!LuaDLL.lua_isnoneornil(L,-1)){
				        va=(UISpriteData)Funcs.GetObj(L, -1);
				    }
				    else{
				        va=null;
				    }
				    // Popping the fetched value keeps the stack balanced, so slot 2 still refers
				    // to the source table on the next pass.
				    LuaDLL.lua_pop(L, 1);
				    obj.spriteList.Add(va);
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_premultipliedAlpha(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.premultipliedAlpha);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_replacement(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				if((UnityEngine.Object)obj.replacement==null){
				    LuaStatic.AddGameObject2Lua(L,null);
				}
				else{
				    LuaStatic.AddGameObject2Lua(L,obj.replacement);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_replacement(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// Same rule as set_spriteMaterial: nil or no argument clears the replacement, and
				// a value of another type throws in the cast.
				if (!LuaDLL.lua_isnoneornil(L,2))
				{
				    UIAtlas arg0 = (UIAtlas)Funcs.GetObj(L, 2);
				    obj.replacement = arg0;
				}
				else
				{
				    obj.replacement = null;
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_alone(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.alone);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_alone(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// lua_toboolean treats only nil and false as false. A missing argument therefore
				// sets alone to false, and 0 or "" set it to true.
				bool arg0 = LuaDLL.lua_toboolean(L, 2);
				obj.alone = arg0;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_externalMaterialImagePath(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// Pushes the path as a Lua string and returns it as the single result.
				LuaDLL.lua_pushstring(L, obj.externalMaterialImagePath);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int MarkAsChanged(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// Takes only the atlas and pushes nothing, hence the zero result count.
				obj.MarkAsChanged();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetSprite(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				// The sprite name comes from slot 2, and the sprite found, or AddGameObject2Lua's
				// null value, is returned as one result.
				string arg0 = LuaDLL.lua_tostring(L, 2);
				UISpriteData o = obj.GetSprite(arg0);
				if(o==null){
				    LuaStatic.AddGameObject2Lua(L,null);
				}
				else{
				    LuaStatic.AddGameObject2Lua(L,o);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SortAlphabetically(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				obj.SortAlphabetically();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CheckIfRelated(IntPtr L)
		{
			try
			{
				// CheckIfRelated is static, so there is no self check. Either argument may be nil
				// or absent and is passed through as null.
				UIAtlas a;
				if (!LuaDLL.lua_isnoneornil(L,1))
				{
				    a = (UIAtlas)Funcs.GetObj(L, 1);
				}
				else
				{
				    a = null;
				}
				UIAtlas b;
				if (!LuaDLL.lua_isnoneornil(L,2))
				{
				    b = (UIAtlas)Funcs.GetObj(L, 2);
				}
				else
				{
				    b = null;
				}
				bool o = UIAtlas.CheckIfRelated(a,b);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetExternalMaterial(IntPtr L)
		{
			try
			{
				UIAtlas obj = Funcs.GetObj(L, 1) as UIAtlas;
				if((UnityEngine.Object)obj==null){
				    LuaStatic.traceback(L,"nullobj call");
				    LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Material arg0;
				if (!LuaDLL.lua_isnoneornil(L,2))
				{
				    // Nil or absent clears the material argument. Slot 3 is read as the string
				    // passed as the second parameter.
				    arg0 = (UnityEngine.Material)Funcs.GetObj(L, 2);
				}
				else
				{
				    arg0 = null;
				}
				string arg1 = LuaDLL.lua_tostring(L, 3);
				obj.SetExternalMaterial(arg0,arg1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
		    // Values other than the three listed cases do nothing.
		    switch(initializeType)
		    {
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
				
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
				
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIAtlas)); 
				break;
		    }
		}
		
		public static void Register(IntPtr L)
		{
			// Sets the current metatable name that LuaDLL uses while the callbacks below are
			// stored.
			LuaDLL.setCurrentMtName("UIAtlas_");
			
			// The new table stays at -1. Each pushed function sits above it, so setting the field
			// at -2 stores the function into the table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_texture);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_texture");
			LuaDLL.lua_pushcfunction(L, get_pixelSize);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelSize");
			LuaDLL.lua_pushcfunction(L, set_pixelSize);
    		LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelSize");
			LuaDLL.lua_pushcfunction(L, get_spriteMaterial);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteMaterial");
			LuaDLL.lua_pushcfunction(L, set_spriteMaterial);
    		LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteMaterial");
			LuaDLL.lua_pushcfunction(L, get_spriteList);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteList");
			LuaDLL.lua_pushcfunction(L, set_spriteList);
    		LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteList");
			LuaDLL.lua_pushcfunction(L, get_premultipliedAlpha);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_premultipliedAlpha");
			LuaDLL.lua_pushcfunction(L, get_replacement);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_replacement");
			LuaDLL.lua_pushcfunction(L, set_replacement);
    		LuaDLL.wlua_setcfuncfield(L, -2, "set_replacement");
			LuaDLL.lua_pushcfunction(L, get_alone);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_alone");
			LuaDLL.lua_pushcfunction(L, set_alone);
    		LuaDLL.wlua_setcfuncfield(L, -2, "set_alone");
			LuaDLL.lua_pushcfunction(L, get_externalMaterialImagePath);
    		LuaDLL.wlua_setcfuncfield(L, -2, "get_externalMaterialImagePath");
			LuaDLL.lua_pushcfunction(L, MarkAsChanged);
    		LuaDLL.wlua_setcfuncfield(L, -2, "MarkAsChanged");
			LuaDLL.lua_pushcfunction(L, GetSprite);
    		LuaDLL.wlua_setcfuncfield(L, -2, "GetSprite");
			LuaDLL.lua_pushcfunction(L, SortAlphabetically);
    		LuaDLL.wlua_setcfuncfield(L, -2, "SortAlphabetically");
			LuaDLL.lua_pushcfunction(L, CheckIfRelated);
    		LuaDLL.wlua_setcfuncfield(L, -2, "CheckIfRelated");
			LuaDLL.lua_pushcfunction(L, SetExternalMaterial);
    		LuaDLL.wlua_setcfuncfield(L, -2, "SetExternalMaterial");
			
			// After the class table is registered, the pop below removes the table built here,
			// leaving the stack as it was on entry.
			LuaStatic.RegisterClassTable(L,typeof(UIAtlas));
			
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIAtlas_");
			
			// Pushes the class table built by Register. When a class metatable exists, it is
			// pushed and then set on that table, which pops it again.
			LuaStatic.GetClassTable(L, typeof(UIAtlas));
			if(LuaStatic.GetClassMetatable(L, typeof(UIAtlas)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			// Builds a table with a name field and a __gc handler, then an empty table above it.
			// The stack is now [class table, new table, empty table].
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIAtlas");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each push shifts the stack by one, so -4 reaches the next original entry each time.
			// The call receives the class table, the new table and the empty table in that order,
			// with no results kept.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			
			// The empty table becomes the metatable of the named table, leaving [class table,
			// named table] on the stack.
			LuaDLL.lua_setmetatable(L, -2);
    
			// set global variable
			{
				LuaDLL.lua_getglobal(L, "package");
				LuaDLL.lua_getfield(L, -1, "loaded");
				// With package and package.loaded pushed, -3 is the named table. It is stored as
				// package.loaded.UIAtlas, so require("UIAtlas") finds it without loading a file.
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setfield(L, -2, "UIAtlas");
				if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIAtlas"))
				{
					// The same table also becomes the global UIAtlas, but only when the type
					// mapper accepts the short name.
					LuaDLL.lua_pushvalue(L, -3);
					LuaDLL.lua_setglobal(L, "UIAtlas");
				}
			}
			// A copy of the named table is pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIAtlas));
			// Discards the five entries pushed here: the class table, the named table, package,
			// package.loaded and the copy.
			LuaDLL.lua_pop(L, 5);
		}
		
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, so changes through either name
		/// are seen by both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	}
}
