/*
 * Lets Lua scripts use QCloud.CosApi.Api.CosCloud through static lua_CFunction callbacks. Accessor
 * and instance callbacks take the CosCloud from stack slot 1 via Funcs.GetObj, convert the later
 * slots to C# values, call the object and push one result. The static signature callbacks read
 * their arguments from slot 1. Initialize runs the setup phases: Register puts the callbacks into
 * a table and hands it to LuaStatic.RegisterClassTable, and SetMtLink later fetches that table,
 * builds metatables and publishes the class in package.loaded. UploadFile_WithSign keeps a Lua
 * function in the registry until the library invokes its PostHandler.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaQCloud.LuaCosApi.LuaApi
{
	public class LuaCosCloud
	{
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, so entries seen through either
		/// name are shared.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// Accessor pattern used down to set_timeOut: slot 1 must hold the CosCloud instance, and a
		/// getter pushes the field and reports one result while a setter reads slot 2 and reports
		/// none.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_COSAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				// The as cast turns an object of another type into null, so the check below
				// handles both a missing receiver and a wrong one.
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					// Builds a traceback with the message "nullobj call" before raising the Lua
					// error, so the script sees where the bad call came from.
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, o.COSAPI_CGI_URL);
				return 1;
			}
			catch(Exception e)
			{
				// Library exceptions are handed to wlua_error, which turns them into a Lua error
				// instead of letting them cross the native boundary.
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_COSAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The new value comes from slot 2, so Lua calls this with the object first and the
				// value second.
				o.COSAPI_CGI_URL = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_PICAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, o.PICAPI_CGI_URL);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_PICAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.PICAPI_CGI_URL = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_DETECTIONAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, o.DETECTIONAPI_CGI_URL);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_DETECTIONAPI_CGI_URL(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.DETECTIONAPI_CGI_URL = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_SLICE_UPLOAD_FILE_SIZE(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Integer fields are pushed with lua_pushinteger, unlike the URL and key fields,
				// which are pushed as strings.
				LuaDLL.lua_pushinteger(L, o.SLICE_UPLOAD_FILE_SIZE);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_SLICE_UPLOAD_FILE_SIZE(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The explicit Int32 cast narrows whatever lua_tointeger returns to the field's
				// type.
				o.SLICE_UPLOAD_FILE_SIZE = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_SIGN_EXPIRED_TIME(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Read with the same receiver check as the string accessors.
				LuaDLL.lua_pushinteger(L, o.SIGN_EXPIRED_TIME);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_SIGN_EXPIRED_TIME(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.SIGN_EXPIRED_TIME = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_HTTP_TIMEOUT_TIME(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.HTTP_TIMEOUT_TIME);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_HTTP_TIMEOUT_TIME(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Same narrowing to Int32 as the other integer setters.
				o.HTTP_TIMEOUT_TIME = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_appId(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.appId);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_appId(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.appId = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_secretId(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Returns the stored string as a Lua string, so it is visible to any script that
				// holds the object.
				LuaDLL.lua_pushstring(L, o.secretId);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_secretId(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.secretId = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_secretKey(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, o.secretKey);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_secretKey(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Replaces the stored value with slot 2 converted by lua_tostring.
				o.secretKey = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_timeOut(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.timeOut);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_timeOut(IntPtr L)
		{
			try
			{
				
				QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (o == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Follows the same integer setter rule as set_HTTP_TIMEOUT_TIME.
				o.timeOut = (System.Int32)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Static binding: no receiver is read, so the five arguments start at slot 1 and map in
		/// order to the library's GetSignature parameters.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetSignature(IntPtr L)
		{
			try
			{
				System.Int32 arg0 = 0;
				arg0 = (int)LuaDLL.lua_tointeger(L, 1);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 3);

				System.Int64 arg3 = 0;
				// This argument is read with lua_tonumber, and the (long) cast truncates toward
				// zero, so 1500.9 becomes 1500.
				arg3 = (long)LuaDLL.lua_tonumber(L, 4);

				System.String arg4 = null;
				arg4 = LuaDLL.lua_tostring(L, 5);

				// The signature string returned by the library becomes the single Lua result.
				string o = QCloud.CosApi.Api.CosCloud.GetSignature(arg0,arg1,arg2,arg3,arg4);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Same layout as GetSignature except that slot 4 is read as a string, not a number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetSignatureOnce(IntPtr L)
		{
			try
			{
				System.Int32 arg0 = 0;
				arg0 = (int)LuaDLL.lua_tointeger(L, 1);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 3);

				System.String arg3 = null;
				arg3 = LuaDLL.lua_tostring(L, 4);

				System.String arg4 = null;
				arg4 = LuaDLL.lua_tostring(L, 5);

				string o = QCloud.CosApi.Api.CosCloud.GetSignatureOnce(arg0,arg1,arg2,arg3,arg4);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Same argument layout and conversions as GetSignature, forwarded to
		/// GetDetectionSignature.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetDetectionSignature(IntPtr L)
		{
			try
			{
				System.Int32 arg0 = 0;
				arg0 = (int)LuaDLL.lua_tointeger(L, 1);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 3);

				System.Int64 arg3 = 0;
				arg3 = (long)LuaDLL.lua_tonumber(L, 4);

				System.String arg4 = null;
				arg4 = LuaDLL.lua_tostring(L, 5);

				string o = QCloud.CosApi.Api.CosCloud.GetDetectionSignature(arg0,arg1,arg2,arg3,arg4);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Slot 1 is the receiver, slots 2 to 4 are strings, and the last argument must be a table
		/// of string pairs.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int UploadFile(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				System.Collections.Generic.Dictionary<System.String,System.String> arg3 = null;
				arg3 = new System.Collections.Generic.Dictionary<System.String,System.String>();
				// The table is located by the stack top, so it has to be the final argument; any
				// extra argument after it would be the one iterated.
				int src3 = LuaDLL.lua_gettop(L);
				// Standard lua_next walk: nil starts the traversal, each step leaves key at -2 and
				// value at -1, and popping only the value keeps the key for the next step; an
				// empty table gives an empty dictionary.
				for ( LuaDLL.lua_pushnil(L);  
				LuaDLL.lua_next(L, src3);  
				LuaDLL.lua_pop(L, 1))
				
				{
				    System.String key3 = LuaDLL.lua_tostring(L, -2);
				    System.String temp3 = LuaDLL.lua_tostring(L, -1);
				    
				    // Assigning through the indexer means two keys whose string forms match keep
				    // the later value instead of throwing as Add would.
				    arg3[key3] = temp3;
				}
				

				// The library's string result is returned to Lua unchanged.
				string o = obj.UploadFile(arg0,arg1,arg2,arg3);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Three string arguments from slots 2 to 4 are passed straight to the library method.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetFolderStat_WithSign(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				string o = obj.GetFolderStat_WithSign(arg0,arg1,arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Same shape as GetFolderStat_WithSign, forwarded to GetFileStat_WithSign.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetFileStat_WithSign(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				string o = obj.GetFileStat_WithSign(arg0,arg1,arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Combines the three string slots with a trailing table, converted the same way as in
		/// UploadFile.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetFolderList_WithSign(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				System.Collections.Generic.Dictionary<System.String,System.String> arg3 = null;
				arg3 = new System.Collections.Generic.Dictionary<System.String,System.String>();
				// As in UploadFile, the table read is whatever sits at the stack top.
				int src3 = LuaDLL.lua_gettop(L);
				for ( LuaDLL.lua_pushnil(L);  
				LuaDLL.lua_next(L, src3);  
				LuaDLL.lua_pop(L, 1))
				
				{
				    System.String key3 = LuaDLL.lua_tostring(L, -2);
				    System.String temp3 = LuaDLL.lua_tostring(L, -1);
				    
				    arg3[key3] = temp3;
				}
				

				string o = obj.GetFolderList_WithSign(arg0,arg1,arg2,arg3);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Three string slots forwarded as is; the result is pushed as one string.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Detection_WithDetectSign(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 3);

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				string o = obj.Detection_WithDetectSign(arg0,arg1,arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Slot 2 is a string, slot 3 a Lua sequence of strings, slot 4 a string.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int DetectionUrl_WithDetectSign(IntPtr L)
		{
			try
			{
				QCloud.CosApi.Api.CosCloud obj = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				System.String[] arg1 = null;
				System.Collections.Generic.List<System.String> arr1 = new System.Collections.Generic.List<System.String>();
				// lua_objlen gives the sequence length; for {"a","b"} it is 2, so t[1] and t[2]
				// are read and the array becomes ["a","b"], while an empty table yields an empty
				// array.
				int len1 = LuaDLL.lua_objlen(L, 3); 
				for (int i = 0; i < len1; i++) {
				System.String temp1 = null;
				// Pushes i + 1 because Lua sequences start at 1; lua_gettable swaps that key for
				// the value.
				LuaDLL.lua_pushinteger(L, i + 1);
				LuaDLL.lua_gettable(L, 3);
				temp1 = LuaDLL.lua_tostring(L, -1);
				// Popping the value after each read keeps slot 3 and index -1 pointing where the
				// loop expects.
				LuaDLL.lua_pop(L, 1);
				arr1.Add(temp1);
				}
				arg1 = arr1.ToArray();
				

				System.String arg2 = null;
				arg2 = LuaDLL.lua_tostring(L, 4);

				string o = obj.DetectionUrl_WithDetectSign(arg0,arg1,arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Registered under the name UploadFile_WithSign, so Lua reaches that method only through
		/// this wrapper, which turns its exceptions into Lua errors.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int extra_UploadFile_WithSign(IntPtr L)
		{
			try
			{
				return UploadFile_WithSign(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Constructor binding: reads an int, two strings and an int from slots 1 to 4, creates the
		/// object and pushes it through AddGameObject2Lua as the one result.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CosCloud(IntPtr L)
		{
			System.Int32 arg0 = 0;
			arg0 = (int)LuaDLL.lua_tointeger(L, 1);

			System.String arg1 = null;
			arg1 = LuaDLL.lua_tostring(L, 2);

			System.String arg2 = null;
			arg2 = LuaDLL.lua_tostring(L, 3);

			System.Int32 arg3 = 0;
			arg3 = (int)LuaDLL.lua_tointeger(L, 4);

			QCloud.CosApi.Api.CosCloud obj = new QCloud.CosApi.Api.CosCloud(arg0,arg1,arg2,arg3);
			LuaStatic.AddGameObject2Lua(L, obj);
			return 1;
		}

		/// <summary>
		/// Each call performs one phase. SetMtLink fetches the class table that Register stores
		/// with LuaStatic.RegisterClassTable, so the LUA_REGISTER phase has to run before
		/// LUA_SET_MTLINK for this type; other enum values do nothing here.
		/// </summary>
		static public void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records the CLR type with LuaStringToTypeMapper.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(QCloud.CosApi.Api.CosCloud));
					break;
			}
		}

		/// <summary>
		/// Puts every binding into a fresh table. lua_pushcfunction leaves the function at -1 and
		/// the table at -2, which is why each field is stored at index -2.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// Sets the current metatable name before any function is pushed, so the callbacks
			// below are registered under it.
			LuaDLL.setCurrentMtName("CosCloud_");
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushcfunction(L, get_COSAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_COSAPI_CGI_URL");
			LuaDLL.lua_pushcfunction(L, set_COSAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_COSAPI_CGI_URL");

			LuaDLL.lua_pushcfunction(L, get_PICAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_PICAPI_CGI_URL");
			LuaDLL.lua_pushcfunction(L, set_PICAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_PICAPI_CGI_URL");

			LuaDLL.lua_pushcfunction(L, get_DETECTIONAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_DETECTIONAPI_CGI_URL");
			LuaDLL.lua_pushcfunction(L, set_DETECTIONAPI_CGI_URL);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_DETECTIONAPI_CGI_URL");

			LuaDLL.lua_pushcfunction(L, get_SLICE_UPLOAD_FILE_SIZE);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_SLICE_UPLOAD_FILE_SIZE");
			LuaDLL.lua_pushcfunction(L, set_SLICE_UPLOAD_FILE_SIZE);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_SLICE_UPLOAD_FILE_SIZE");

			LuaDLL.lua_pushcfunction(L, get_SIGN_EXPIRED_TIME);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_SIGN_EXPIRED_TIME");
			LuaDLL.lua_pushcfunction(L, set_SIGN_EXPIRED_TIME);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_SIGN_EXPIRED_TIME");

			LuaDLL.lua_pushcfunction(L, get_HTTP_TIMEOUT_TIME);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_HTTP_TIMEOUT_TIME");
			LuaDLL.lua_pushcfunction(L, set_HTTP_TIMEOUT_TIME);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_HTTP_TIMEOUT_TIME");

			LuaDLL.lua_pushcfunction(L, get_appId);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_appId");
			LuaDLL.lua_pushcfunction(L, set_appId);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_appId");

			LuaDLL.lua_pushcfunction(L, get_secretId);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_secretId");
			LuaDLL.lua_pushcfunction(L, set_secretId);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_secretId");

			LuaDLL.lua_pushcfunction(L, get_secretKey);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_secretKey");
			LuaDLL.lua_pushcfunction(L, set_secretKey);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_secretKey");

			LuaDLL.lua_pushcfunction(L, get_timeOut);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_timeOut");
			LuaDLL.lua_pushcfunction(L, set_timeOut);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_timeOut");

			LuaDLL.lua_pushcfunction(L, GetSignature);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSignature");
			LuaDLL.lua_pushcfunction(L, GetSignatureOnce);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSignatureOnce");
			LuaDLL.lua_pushcfunction(L, GetDetectionSignature);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetDetectionSignature");
			LuaDLL.lua_pushcfunction(L, UploadFile);
			LuaDLL.wlua_setcfuncfield(L, -2, "UploadFile");
			LuaDLL.lua_pushcfunction(L, GetFolderStat_WithSign);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetFolderStat_WithSign");
			LuaDLL.lua_pushcfunction(L, GetFileStat_WithSign);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetFileStat_WithSign");
			LuaDLL.lua_pushcfunction(L, GetFolderList_WithSign);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetFolderList_WithSign");
			LuaDLL.lua_pushcfunction(L, Detection_WithDetectSign);
			LuaDLL.wlua_setcfuncfield(L, -2, "Detection_WithDetectSign");
			LuaDLL.lua_pushcfunction(L, DetectionUrl_WithDetectSign);
			LuaDLL.wlua_setcfuncfield(L, -2, "DetectionUrl_WithDetectSign");
			// The constructor is stored under the type's short name, next to the instance
			// functions.
			LuaDLL.lua_pushcfunction(L, CosCloud);
			LuaDLL.wlua_setcfuncfield(L, -2, "CosCloud");
			LuaDLL.lua_pushcfunction(L, extra_UploadFile_WithSign);
			LuaDLL.wlua_setcfuncfield(L,-2, "UploadFile_WithSign");
			// After RegisterClassTable, the pop removes the table pushed at the start, restoring
			// the caller's stack height.
			LuaStatic.RegisterClassTable(L, typeof(QCloud.CosApi.Api.CosCloud));LuaDLL.lua_pop(L, 1);
		}

		
		/// <summary>
		/// Stack trace: class table T, then table X with name and __gc, then table Y. createcstable
		/// is called with copies of T, X and Y, and Y becomes X's metatable. X is stored in
		/// package.loaded under the full type name and optionally as the global CosCloud.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CosCloud_");
			LuaStatic.GetClassTable(L, typeof(QCloud.CosApi.Api.CosCloud));
			// If GetClassMetatable pushes a metatable, lua_setmetatable pops it and attaches it to
			// T at -2.
			if (LuaStatic.GetClassMetatable(L, typeof(QCloud.CosApi.Api.CosCloud)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "CosCloud");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			// Routes collection of Lua-side objects to LuaStatic.GameObjectGC.
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			
			
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Three pushvalue(-4) calls in a row copy T, X and Y because each push shifts the
			// earlier values down by one.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			
			// Three arguments and no results are requested, so after the call only T, X and Y
			// remain, and the next line pops Y into X's metatable.
			LuaDLL.lua_pcall(L, 3,0,0);
			LuaDLL.lua_setmetatable(L, -2);
			
			
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// The stack is now T, X, package, package.loaded; setfield pops the copy of X so
			// require with the full type name returns X.
			LuaDLL.lua_setfield(L, -2, "QCloud.CosApi.Api.CosCloud");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CosCloud"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CosCloud");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(QCloud.CosApi.Api.CosCloud));
			
			// The count 5 covers T, X, package, package.loaded and the copy of X, so it balances
			// only if RegisterUserdataMetatable leaves the stack height as it found it.
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Slots 2 to 5 are strings, slot 6 must be a function and the last argument is an options
		/// table. The library reports its result through a PostHandler, not a return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int UploadFile_WithSign(IntPtr L)
		{
			
			QCloud.CosApi.Api.CosCloud o = Funcs.GetObj(L, 1) as QCloud.CosApi.Api.CosCloud;
			
			if (o == null) {
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			
			
			System.String arg0 = LuaDLL.lua_tostring(L, 2);
			
			
			System.String arg1 = LuaDLL.lua_tostring(L, 3);
			
			
			
			System.String arg2 = LuaDLL.lua_tostring(L, 4);
			
			
			
			System.String arg3 = LuaDLL.lua_tostring(L, 5);
			
			
			
			// Validation comes before luaL_ref, so a rejected call leaves nothing in the registry.
			if (LuaDLL.lua_isfunction(L, 6) == false) {
				LuaDLL.lua_pushstring(L, "UploadFile_WithSign: #6 param must be function");
				LuaDLL.lua_error(L);
				return 0;
			}
			
			LuaDLL.lua_pushvalue(L, 6);
			// luaL_ref pops the copied function and stores it in the registry, keeping it
			// reachable after this callback returns until the handler fetches it.
			int callbackRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			
			
			
			System.Collections.Generic.Dictionary<System.String,System.String> arg5 = null;
			// After luaL_ref the top is back to the last argument, so the options table must come
			// last, as in UploadFile.
			int src5 = LuaDLL.lua_gettop(L);
			for ( LuaDLL.lua_pushnil(L);  
			
			LuaDLL.lua_next(L, src5);  
			LuaDLL.lua_pop(L, 1))
			
			{
			System.String key5 = LuaDLL.lua_tostring(L, -2);
			System.String temp5 = LuaDLL.lua_tostring(L, -1);
			
			
			// The dictionary is created only when a pair is found, so an empty table passes null
			// to the library rather than an empty dictionary.
			if(arg5 == null){
			arg5 = new System.Collections.Generic.Dictionary<System.String,System.String>();
			}
			
			arg5[key5] = temp5;
			
			}
			
			QCloud.CosApi.Common.PostHandler callback = new QCloud.CosApi.Common.PostHandler((string ret) =>
			{
				// Reassigns the captured L to wLua.L.L, so the handler works on the state held by
				// wLua.L when it runs, not on the state of the original call.
				L=wLua.L.L;
				LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, callbackRef);
				// The registry reference is released right after the function is fetched, so the
				// entry does not outlive the first invocation.
				LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, callbackRef);
				
				
				// A nil slot is popped to keep the stack balanced, and the handler returns without
				// calling anything.
				if(LuaDLL.lua_isnoneornil(L, -1))
				{
					LuaDLL.lua_pop(L, 1);
					return;
				}
				
				LuaDLL.lua_pushstring(L, ret);
				
				
				// Calls the stored function with ret as its only argument and discards any
				// results.
				wLua.L.PCall(1, 0);
				
			}
			);
			
			o.UploadFile_WithSign(arg0,arg1,arg2,arg3,callback,arg5);
			// Lua receives true once the library call returns; the upload's result string reaches
			// Lua only through the handler's ret argument.
			LuaDLL.lua_pushboolean(L, true);
			return 1;
		}
	}
}
