/*
 * Exposes four properties of UnityEngine.SpriteRenderer (sprite, color, flipX and flipY) to Lua as
 * get_/set_ C functions. Each function takes the renderer as argument 1 and, for setters, the new
 * value as argument 2. Initialize runs once per phase. Register builds a table of these functions
 * and passes it to RegisterClassTable. SetMtLink then fetches the class table, builds a table with
 * a name and __gc through the Lua function createcstable, and publishes it in package.loaded and,
 * when allowed, as a global. Every callback turns a thrown exception into a Lua error through
 * wlua_error.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaSpriteRenderer
    {
         /// <summary>
         /// Assigning the reference makes this field the same dictionary instance as
         /// LuaStatic.objs, so no entries are copied.
         /// </summary>
         public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
         
        public LuaSpriteRenderer() {}
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_sprite(IntPtr L)
        {
            
            try {
                // The 'as' cast gives null both for nil and for an object of another type, and
                // either case takes the nullobj path below.
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                // Reports "nullobj call" with a traceback and raises a Lua error instead of
                // touching a missing renderer.
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
				// Unity's overloaded == also treats a destroyed Sprite as null, so Lua receives a
				// destroyed sprite the same way as no sprite.
				if(self.sprite==null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, self.sprite);
				}
				return 1;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }
        
         
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_sprite(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
				// A nil or absent argument 2 clears the sprite. Any other value is cast to Sprite,
				// and a value of another type throws InvalidCastException, which the catch turns
				// into a Lua error.
				if(!LuaDLL.lua_isnoneornil(L,2))
				{
					self.sprite = (UnityEngine.Sprite)Funcs.GetObj(L, 2);
				}
				else
				{
					self.sprite = null;
				}
                return 0;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_color(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
				// Color is a struct, so boxing it copies it, and editing the value in Lua does not
				// recolour the renderer until set_color is called.
				LuaStatic.AddGameObject2Lua(L, self.color);
				return 1;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }
        
         
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_color(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
				if(!LuaDLL.lua_isnoneornil(L,2))
				{
					self.color = (UnityEngine.Color)Funcs.GetObj(L, 2);
				}
				else
				{
					// A nil argument resets the color to default(Color), which is (0,0,0,0), black
					// with zero alpha, so the sprite becomes fully transparent rather than white.
					self.color = new UnityEngine.Color();
				}
                return 0;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_flipX(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
                LuaDLL.lua_pushboolean(L, self.flipX);
                return 1;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }
        
         
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_flipX(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
                // lua_toboolean follows Lua truth: only nil and false give false, so the number 0
                // counts as true and flips the sprite.
                self.flipX = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_flipY(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
                LuaDLL.lua_pushboolean(L, self.flipY);
                return 1;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }
        
         
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_flipY(IntPtr L)
        {
            
            try {
                UnityEngine.SpriteRenderer self = Funcs.GetObj(L, 1) as UnityEngine.SpriteRenderer;
                if(self == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }	
                // The same truth rule applies here, so an absent argument 2 reads as nil and
                // unflips the sprite.
                self.flipY = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e) { return LuaDLL.wlua_error(L, e, null); }       
        }

        /// <summary>
        /// SetMtLink starts from the class table that GetClassTable returns for this type, so the
        /// LUA_REGISTER phase must come first. Phase values not listed here do nothing.
        /// </summary>
        static public void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch( initializeType )
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.SpriteRenderer));
                    break;
                default:
                    break;
            }
        }
        
        static public void Register(IntPtr L) {
            LuaDLL.setCurrentMtName("SpriteRenderer_");
            // Each pushcfunction puts a callback on top of the stack, which leaves the new table
            // at -2. wlua_setcfuncfield stores the callback under the given key and keeps the
            // table in place for the next pair.
            LuaDLL.lua_newtable(L);	
            LuaDLL.lua_pushcfunction(L, get_sprite);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sprite");            
            LuaDLL.lua_pushcfunction(L, set_sprite);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sprite");            
            LuaDLL.lua_pushcfunction(L, get_color);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_color");            
            LuaDLL.lua_pushcfunction(L, set_color);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_color");            
            LuaDLL.lua_pushcfunction(L, get_flipX);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_flipX");            
            LuaDLL.lua_pushcfunction(L, set_flipX);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_flipX");            
            LuaDLL.lua_pushcfunction(L, get_flipY);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_flipY");            
            LuaDLL.lua_pushcfunction(L, set_flipY);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_flipY");            
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.SpriteRenderer));
            LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("SpriteRenderer_");
            // The stack is now [class table]. If a class metatable is found, it is pushed and
            // immediately set on the class table, which brings the stack back to one value.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.SpriteRenderer));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.SpriteRenderer)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // The new table, called M below, gets name and __gc and becomes the value that Lua
            // code reaches by module name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SpriteRenderer");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			
			
			// The stack is now [class, M, T]. Each push shifts indexes by one, so every
			// pushvalue(-4) copies the next of class, M and T. createcstable therefore receives
			// those three as arguments and returns nothing.
			LuaDLL.lua_newtable(L);	
			LuaDLL.lua_getglobal(L, "createcstable");					
			LuaDLL.lua_pushvalue(L, -4);   					
			LuaDLL.lua_pushvalue(L, -4);             					
			LuaDLL.lua_pushvalue(L, -4);     					
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// T becomes M's metatable and is popped, which leaves [class, M].
			LuaDLL.lua_setmetatable(L, -2);
			
			
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // With package and package.loaded pushed, index -3 is M. A require of the full type
            // name then returns M from package.loaded.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.SpriteRenderer");		
            
            // The short global is set only when the mapper accepts the short name. Otherwise the
            // module is reachable only through package.loaded.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("SpriteRenderer"))
            {
                LuaDLL.lua_pushvalue(L, -3);	
                LuaDLL.lua_setglobal(L, "SpriteRenderer");
            }
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.SpriteRenderer));
			// The five values popped are the class table, M, package, package.loaded and the copy
			// of M pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
        }
    }

}
