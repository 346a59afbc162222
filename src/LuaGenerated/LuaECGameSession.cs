/*
 * Binds the ECGameSession network session to Lua. Instance hands the session object to Lua, and
 * the other wrappers expect that object at stack slot 1, convert the following slots to C#
 * arguments, call the session and push any result. Tick, SendLuaProtocol, GetProtocols and
 * GetProtocolsIntoTable have no exception handling of their own, so Register exports them through
 * extra_ wrappers that add it. Incoming protocols come back to Lua as flat sequences that
 * alternate protocol type and CommonData object, either in a new table or in one the caller
 * passes.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using LuaCoroutine = LuaInterface.LuaCoroutine;
using ProtocolType = System.Int32;
using LANRAREL;
using LANRAREL.Common;

namespace LuaGenerated
{
	public class LuaECGameSession
	{
		public LuaECGameSession ()
		{
		}
		
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ConnectToServer(IntPtr L)
		{
			try
			{
				// The as cast gives null both for nil and for any object that isn't an
				// ECGameSession. Either case ends in a Lua error with a traceback instead of a
				// NullReferenceException.
				ECGameSession obj = LuaInterface.Funcs.GetObj(L, 1) as ECGameSession;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				string arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);
				int arg1 = 0;
				// Slot 3 is read as an integer while slots 2, 4 and 5 are strings. This order must
				// match the parameters of the C# ConnectToServer.
				arg1 = LuaDLL.lua_tointeger(L, 3);
				string arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);
				string arg3 = null;
				arg3 = LuaDLL.lua_tostring(L, 5);
				obj.ConnectToServer(arg0, arg1, arg2, arg3);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Close(IntPtr L)
		{
			try
			{
				ECGameSession obj = LuaInterface.Funcs.GetObj(L, 1) as ECGameSession;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				obj.Close();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Instance(IntPtr L)
		{
			try
			{
				// Either branch pushes through AddGameObject2Lua, and the returned count of 1
				// tells Lua to take that one value.
				ECGameSession returnValue = ECGameSession.Instance();

				if( returnValue == null )
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, returnValue);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int OnPrtc_Challenge(IntPtr L)
		{
			try
			{
				ECGameSession obj = LuaInterface.Funcs.GetObj(L, 1) as ECGameSession;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				OctetsStream arg0 = null;
				// The packet argument is optional: nil or an absent slot passes null to the
				// handler. A value of another type makes the hard cast throw InvalidCastException,
				// which the catch turns into a Lua error.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (OctetsStream)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				bool returnValue = obj.OnPrtc_Challenge(arg0);

				LuaDLL.lua_pushboolean(L, returnValue);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int OnPrtc_KeyExchange(IntPtr L)
		{
			try
			{
				ECGameSession obj = LuaInterface.Funcs.GetObj(L, 1) as ECGameSession;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				OctetsStream arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (OctetsStream)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				bool returnValue = obj.OnPrtc_KeyExchange(arg0);

				// The handler's bool becomes the single result returned to Lua.
				LuaDLL.lua_pushboolean(L, returnValue);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetDeviceInfo(IntPtr L)
		{
			try
			{
				ECGameSession obj = LuaInterface.Funcs.GetObj(L, 1) as ECGameSession;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				string arg0 = null;
				// Seven strings are taken from slots 2 to 8, in parameter order.
				arg0 = LuaDLL.lua_tostring(L, 2);
				string arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);
				string arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);
				string arg3 = null;
				arg3 = LuaDLL.lua_tostring(L, 5);
				string arg4 = null;
				arg4 = LuaDLL.lua_tostring(L, 6);
				string arg5 = null;
				arg5 = LuaDLL.lua_tostring(L, 7);
				string arg6 = null;
				arg6 = LuaDLL.lua_tostring(L, 8);
				obj.SetDeviceInfo(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_Tick(IntPtr L)
		{
			try
			{
				// Tick itself has no try/catch, so this wrapper is what turns a failed cast or
				// lookup into a Lua error. Register exports this wrapper, not Tick, under the name
				// Tick.
				return Tick(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_SendLuaProtocol(IntPtr L)
		{
			try
			{
				return SendLuaProtocol(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetProtocols(IntPtr L)
		{
			try
			{
				return GetProtocols(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetProtocolsIntoTable(IntPtr L)
		{
			try
			{
				return GetProtocolsIntoTable(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(ECGameSession));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECGameSession_");
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushcfunction(L, ConnectToServer);
			LuaDLL.wlua_setcfuncfield(L, -2, "ConnectToServer");
			LuaDLL.lua_pushcfunction(L, Close);
			LuaDLL.wlua_setcfuncfield(L, -2, "Close");
			LuaDLL.lua_pushcfunction(L, Instance);
			LuaDLL.wlua_setcfuncfield(L, -2, "Instance");
			LuaDLL.lua_pushcfunction(L, OnPrtc_Challenge);
			LuaDLL.wlua_setcfuncfield(L, -2, "OnPrtc_Challenge");
			LuaDLL.lua_pushcfunction(L, OnPrtc_KeyExchange);
			LuaDLL.wlua_setcfuncfield(L, -2, "OnPrtc_KeyExchange");
			LuaDLL.lua_pushcfunction(L, SetDeviceInfo);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetDeviceInfo");
			// These are exposed to Lua under the plain names Tick, SendLuaProtocol, GetProtocols
			// and GetProtocolsIntoTable, but the functions behind them are the extra_ wrappers.
			LuaDLL.lua_pushcfunction(L, extra_Tick);
			LuaDLL.wlua_setcfuncfield(L, -2, "Tick");
			LuaDLL.lua_pushcfunction(L, extra_SendLuaProtocol);
			LuaDLL.wlua_setcfuncfield(L, -2, "SendLuaProtocol");
			LuaDLL.lua_pushcfunction(L, extra_GetProtocols);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetProtocols");
			LuaDLL.lua_pushcfunction(L, extra_GetProtocolsIntoTable);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetProtocolsIntoTable");
			
			LuaStatic.RegisterClassTable(L, typeof(ECGameSession));

			LuaDLL.lua_pop (L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECGameSession_");
			LuaStatic.GetClassTable(L, typeof(ECGameSession));
			if (LuaStatic.GetClassMetatable(L, typeof(ECGameSession)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushstring(L, "ECGameSession");
			LuaDLL.lua_setfield(L, -2, "name");
			
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal (L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue (L, -3);
			LuaDLL.lua_setfield (L, -2, "ECGameSession");
			
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECGameSession") == true)
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "ECGameSession");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(ECGameSession));
			
			LuaDLL.lua_pop(L, 5);
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Tick(IntPtr L)
		{
				// Slot 1 must be the session's userdata. Its address, as a 64-bit integer, is the
				// key into LuaStatic.objs, and an unknown address raises a Lua error.
				IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
				ECGameSession obj = null;
				object tmpObj;
				if (LuaStatic.objs.TryGetValue (p0.ToInt64(), out tmpObj))
				{
					// The direct cast throws if the entry belongs to another type, and extra_Tick
					// catches that exception.
					obj = (ECGameSession)tmpObj;
				}
				else
				{
					LuaStatic.traceback(L, "Lua traceback:");
					LuaDLL.lua_error(L);
					return 1;
				}
				float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.Tick(arg0);
				return 0;
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SendLuaProtocol(IntPtr L)
		{
				IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
				ECGameSession obj = null;
				object tmpObj;
				if (LuaStatic.objs.TryGetValue (p0.ToInt64(), out tmpObj))
				{
					obj = (ECGameSession)tmpObj;
				}
				else
				{
					LuaStatic.traceback(L, "Lua traceback:");
					LuaDLL.lua_error(L);
					return 1;
				}
				// ProtocolType is an alias for Int32 here, so the protocol id comes from slot 2 as
				// an integer and the payload stream from slot 3. Both are wrapped in one
				// CommonData before SendNetData.
				ProtocolType arg0 = LuaDLL.lua_tointeger(L, 2);
				LANRAREL.Common.OctetsStream arg1 = (LANRAREL.Common.OctetsStream)LuaInterface.Funcs.GetObj(L, 3);
				CommonData mp = new CommonData(arg0,arg1);
				obj.SendNetData(mp);
				return 0;
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetProtocols(IntPtr L)
		{
				int p0 = 1;
				ECGameSession obj = LuaStatic.CheckObj<ECGameSession>(L, p0);
				List<CommonData> lst = obj.GetProtocols ();
				// A new result table is pushed, and each protocol adds two consecutive entries,
				// type then object. Two queued protocols of types 5 and 7 therefore give {5, d1,
				// 7, d2}.
				LuaDLL.lua_newtable (L);
				int count = 1;
				foreach(CommonData mp in lst)
				{
					LuaDLL.lua_pushinteger (L, mp.getProtocolType ());
					// lua_rawseti pops the pushed value and stores it in the table just below it,
					// which is why index -2 stays valid for every write.
					LuaDLL.lua_rawseti (L, -2, count);
					count++;
					LuaStatic.AddGameObject2Lua (L, mp);
					LuaDLL.lua_rawseti (L, -2, count);
					count++;
				}
				// The list returned by GetProtocols is emptied only after all its entries have
				// been copied into the table.
				lst.Clear ();
				return 1;
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetProtocolsIntoTable(IntPtr L)
		{
				// The caller passes the destination table at slot 2. The lookup uses the indexer,
				// which throws KeyNotFoundException for an unknown address, and
				// extra_GetProtocolsIntoTable catches it.
				IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
				ECGameSession obj = LuaStatic.objs [p0.ToInt64 ()] as ECGameSession;
				if (obj == null)
				{
					// An entry that isn't an ECGameSession leaves the table untouched and returns
					// no results.
					return 0;
				}
				List<CommonData> lst = obj.GetProtocols ();
				int count = 1;
				for(int i = 0,icnt = lst.Count; i < icnt; i++)
				{
					LuaDLL.lua_pushinteger (L, lst[i].getProtocolType ());
					// Addressing the table by absolute index 2 keeps it fixed while values are
					// pushed. Writes start at 1 on every call, so for n protocols any entries
					// above 2n from earlier use of the same table stay as they were.
					LuaDLL.lua_rawseti (L, 2, count);
					count++;
					LuaStatic.AddGameObject2Lua (L, lst[i]);
					LuaDLL.lua_rawseti (L, 2, count);
					count++;
				}
                lst.Clear();
				// No values are returned, and the caller reads the protocols from its own table.
				return 0;
		}
		
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, which Tick and the other
		/// lookups here read by userdata address.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	}
}
