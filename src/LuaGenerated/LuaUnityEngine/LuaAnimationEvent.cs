using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
namespace LuaGenerated.LuaUnityEngine
{
	public class LuaAnimationEvent
	{
#if MONO_LUA_WRAP_OPTIMIZE
		static lua_CFunction ___get_animationState = new lua_CFunction( LuaAnimationEvent.get_animationState );
		static lua_CFunction ___get_floatParameter = new lua_CFunction( LuaAnimationEvent.get_floatParameter );
		static lua_CFunction ___set_floatParameter = new lua_CFunction( LuaAnimationEvent.set_floatParameter );
		static lua_CFunction ___get_functionName = new lua_CFunction( LuaAnimationEvent.get_functionName );
		static lua_CFunction ___set_functionName = new lua_CFunction( LuaAnimationEvent.set_functionName );
		static lua_CFunction ___get_intParameter = new lua_CFunction( LuaAnimationEvent.get_intParameter );
		static lua_CFunction ___set_intParameter = new lua_CFunction( LuaAnimationEvent.set_intParameter );
		static lua_CFunction ___get_messageOptions = new lua_CFunction( LuaAnimationEvent.get_messageOptions );
		static lua_CFunction ___set_messageOptions = new lua_CFunction( LuaAnimationEvent.set_messageOptions );
		static lua_CFunction ___get_objectReferenceParameter = new lua_CFunction( LuaAnimationEvent.get_objectReferenceParameter );
		static lua_CFunction ___set_objectReferenceParameter = new lua_CFunction( LuaAnimationEvent.set_objectReferenceParameter );
		static lua_CFunction ___get_stringParameter = new lua_CFunction( LuaAnimationEvent.get_stringParameter );
		static lua_CFunction ___set_stringParameter = new lua_CFunction( LuaAnimationEvent.set_stringParameter );
		static lua_CFunction ___get_time = new lua_CFunction( LuaAnimationEvent.get_time );
		static lua_CFunction ___set_time = new lua_CFunction( LuaAnimationEvent.set_time );
		static lua_CFunction ___AnimationEvent = new lua_CFunction( LuaAnimationEvent.AnimationEvent );
#endif

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_animationState( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}

				if ( gen_to_be_invoked.animationState == null )
				{
					LuaStatic.AddGameObject2Lua( L, null );
				}
                else
                {
					LuaStatic.AddGameObject2Lua( L, gen_to_be_invoked.animationState );
				}
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_floatParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushnumber( L, (System.Double)gen_to_be_invoked.floatParameter );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_floatParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				System.Single gen_value0 = (System.Single)LuaDLL.lua_tonumber( L, 2 );

				gen_to_be_invoked.floatParameter = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_functionName( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushstring( L, gen_to_be_invoked.functionName );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_functionName( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				System.String gen_value0 = LuaDLL.lua_tostring( L, 2 );

				gen_to_be_invoked.functionName = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_intParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushinteger( L, (System.Int32)gen_to_be_invoked.intParameter );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_intParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				System.Int32 gen_value0 = (System.Int32)LuaDLL.lua_tointeger( L, 2 );

				gen_to_be_invoked.intParameter = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_messageOptions( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushinteger( L, (int)gen_to_be_invoked.messageOptions );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_messageOptions( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				UnityEngine.SendMessageOptions gen_value0 = (UnityEngine.SendMessageOptions)LuaDLL.lua_tointeger( L, 2 );

				gen_to_be_invoked.messageOptions = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_objectReferenceParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}

				if ( gen_to_be_invoked.objectReferenceParameter == null )
				{
					LuaStatic.AddGameObject2Lua( L, null );
				}
                else
                {
					LuaStatic.AddGameObject2Lua( L, gen_to_be_invoked.objectReferenceParameter );
				}
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_objectReferenceParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}

				var gen_ret0 = LuaDLL.lua_isnoneornil( L, 2 )? null : (UnityEngine.Object)Funcs.GetObj( L, 2 );

				gen_to_be_invoked.objectReferenceParameter = gen_ret0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_stringParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushstring( L, gen_to_be_invoked.stringParameter );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_stringParameter( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				System.String gen_value0 = LuaDLL.lua_tostring( L, 2 );

				gen_to_be_invoked.stringParameter = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int get_time( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				LuaDLL.lua_pushnumber( L, (System.Double)gen_to_be_invoked.time );
				return 1;
			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int set_time( System.IntPtr L )
		{
			try
			{
				UnityEngine.AnimationEvent gen_to_be_invoked = Funcs.GetObj( L, 1 ) as UnityEngine.AnimationEvent;
				if ( gen_to_be_invoked == null )
				{
					LuaStatic.traceback( L, "nullobj call" );
					LuaDLL.lua_error( L );
					return 1;
				}
				System.Single gen_value0 = (System.Single)LuaDLL.lua_tonumber( L, 2 );

				gen_to_be_invoked.time = gen_value0;

			}
			catch ( Exception gen_e )
			{
				return LuaDLL.wlua_error( L, gen_e, null );
			}

			return 0;
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CFunction ) )]
		public static int AnimationEvent( System.IntPtr L )
		{
			UnityEngine.AnimationEvent gen_ret = new UnityEngine.AnimationEvent();
			LuaStatic.AddGameObject2Lua( L, gen_ret );
			return 1;
		}


		public static void Initialize( System.IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER: Register( L ); break;
			case LuaInitializeType.LUA_SET_MTLINK: SetMtLink( L ); break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AnimationEvent)); break;
			}
		}

		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		public static void Register( System.IntPtr L )
		{
			LuaDLL.setCurrentMtName("AnimationEvent_");
			LuaDLL.lua_newtable( L );
#if MONO_LUA_WRAP_OPTIMIZE
			LuaDLL.lua_pushcfunction( L, ___get_animationState );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_animationState" );
			LuaDLL.lua_pushcfunction( L, ___get_floatParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_floatParameter" );
			LuaDLL.lua_pushcfunction( L, ___set_floatParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_floatParameter" );
			LuaDLL.lua_pushcfunction( L, ___get_functionName );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_functionName" );
			LuaDLL.lua_pushcfunction( L, ___set_functionName );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_functionName" );
			LuaDLL.lua_pushcfunction( L, ___get_intParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_intParameter" );
			LuaDLL.lua_pushcfunction( L, ___set_intParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_intParameter" );
			LuaDLL.lua_pushcfunction( L, ___get_messageOptions );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_messageOptions" );
			LuaDLL.lua_pushcfunction( L, ___set_messageOptions );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_messageOptions" );
			LuaDLL.lua_pushcfunction( L, ___get_objectReferenceParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_objectReferenceParameter" );
			LuaDLL.lua_pushcfunction( L, ___set_objectReferenceParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_objectReferenceParameter" );
			LuaDLL.lua_pushcfunction( L, ___get_stringParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_stringParameter" );
			LuaDLL.lua_pushcfunction( L, ___set_stringParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_stringParameter" );
			LuaDLL.lua_pushcfunction( L, ___get_time );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_time" );
			LuaDLL.lua_pushcfunction( L, ___set_time );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_time" );
			LuaDLL.lua_pushcfunction( L, ___AnimationEvent );
			LuaDLL.wlua_setcfuncfield( L, -2, "AnimationEvent" );
#else
			LuaDLL.lua_pushcfunction( L, get_animationState );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_animationState" );
			LuaDLL.lua_pushcfunction( L, get_floatParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_floatParameter" );
			LuaDLL.lua_pushcfunction( L, set_floatParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_floatParameter" );
			LuaDLL.lua_pushcfunction( L, get_functionName );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_functionName" );
			LuaDLL.lua_pushcfunction( L, set_functionName );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_functionName" );
			LuaDLL.lua_pushcfunction( L, get_intParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_intParameter" );
			LuaDLL.lua_pushcfunction( L, set_intParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_intParameter" );
			LuaDLL.lua_pushcfunction( L, get_messageOptions );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_messageOptions" );
			LuaDLL.lua_pushcfunction( L, set_messageOptions );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_messageOptions" );
			LuaDLL.lua_pushcfunction( L, get_objectReferenceParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_objectReferenceParameter" );
			LuaDLL.lua_pushcfunction( L, set_objectReferenceParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_objectReferenceParameter" );
			LuaDLL.lua_pushcfunction( L, get_stringParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_stringParameter" );
			LuaDLL.lua_pushcfunction( L, set_stringParameter );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_stringParameter" );
			LuaDLL.lua_pushcfunction( L, get_time );
			LuaDLL.wlua_setcfuncfield( L, -2, "get_time" );
			LuaDLL.lua_pushcfunction( L, set_time );
			LuaDLL.wlua_setcfuncfield( L, -2, "set_time" );
			LuaDLL.lua_pushcfunction( L, AnimationEvent );
			LuaDLL.wlua_setcfuncfield( L, -2, "AnimationEvent" );
#endif

			LuaStatic.RegisterClassTable( L, typeof(UnityEngine.AnimationEvent) );
			LuaDLL.lua_pop( L, 1 );
		}


		public static void SetMtLink( System.IntPtr L )
		{
			LuaDLL.setCurrentMtName( "AnimationEvent_" );

			LuaStatic.GetClassTable( L, typeof( UnityEngine.AnimationEvent ) );
			if ( LuaStatic.GetClassMetatable(L, typeof( UnityEngine.AnimationEvent ) ) )
			{
				LuaDLL.lua_setmetatable( L, -2);
			}
			LuaDLL.lua_newtable( L );
			LuaDLL.lua_pushstring( L, "AnimationEvent" );
			LuaDLL.lua_setfield( L, -2, "name" );
			LuaDLL.lua_pushcfunction( L, LuaStatic.GameObjectGC );
			LuaDLL.wlua_setcfuncfield( L, -2, "__gc" );
			LuaDLL.lua_newtable( L );
			LuaDLL.lua_getglobal( L, "createcstable");
			LuaDLL.lua_pushvalue( L, -4 );
			LuaDLL.lua_pushvalue( L, -4 );
			LuaDLL.lua_pushvalue( L, -4 );
			LuaDLL.lua_pcall( L, 3, 0 ,0 );
			LuaDLL.lua_setmetatable( L, -2 );
			LuaDLL.lua_getglobal( L, "package" );
			LuaDLL.lua_getfield( L, -1, "loaded" );
			LuaDLL.lua_pushvalue( L, -3);
			LuaDLL.lua_setfield( L, -2, "UnityEngine.AnimationEvent");
			if ( LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimationEvent") )
			{
				LuaDLL.lua_pushvalue( L, -3);
				LuaDLL.lua_setglobal( L, "AnimationEvent");
			}
			LuaDLL.lua_pushvalue( L, -3 );
			LuaStatic.RegisterUserdataMetatable( L, typeof( UnityEngine.AnimationEvent ) );
			LuaDLL.lua_pop( L, 5 );
		}
	}
}
