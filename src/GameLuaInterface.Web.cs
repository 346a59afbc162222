/*
 * Static functions that Lua calls through the lua_CFunction convention: each reads its arguments
 * from the Lua stack by position, does its work, pushes its results and returns how many values it
 * pushed. The request functions (downLoadUrl, upLoadFile, httpPost, httpPostForm, LoadTexture)
 * check their arguments and store the Lua callback in the registry with luaL_ref. They then start
 * a WWW request plus a coroutine on the EntryPoint singleton and push true at once. Each coroutine
 * waits for its request, fetches and releases the callback through the global state wLua.L.L,
 * pushes the outcome and calls it. The other functions answer synchronously: debug and platform
 * flags, hashing, Base64, object and transform queries, memory and object counts, font glyphs,
 * battery level, link checks and a frame-by-frame check of skill effect assets.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 一些供Lua调用的接口
/// </summary>
public partial class GameLuaInterface
{
#region debug 路径
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int HasDebugPath(IntPtr L)
	{
		// True if either debug directory exists; neither directory is created here.
		bool bHasDebug = Directory.Exists(AFileWrapper.PckDebugDir) || Directory.Exists(StreamingAssetHelper.DebugDir);
		LuaInterface.LuaDLL.lua_pushboolean(L, bHasDebug);
		// Returning 1 tells Lua that exactly one value, the boolean, was pushed.
		return 1;
	}
#endregion
#region iOS相关内容
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int IsiOSOfficial(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushboolean(L, EntryPoint.Instance.isiOSOfficial);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int IsOfficialEvaluation(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushboolean(L, EntryPoint.Instance.OfficialEvaluation);
		return 1;
	}
#endregion

	/// <summary>
	/// 设置地形精度
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int SetTerrainPixelError(IntPtr L)
	{
		// Argument 1 is read as a float; a non-number gives 0 under the usual Lua conversion
		// rules.
		float pixelError = (float)LuaInterface.LuaDLL.lua_tofloat(L, 1);
		
		// Only terrains active at call time are changed; terrains that become active later keep
		// their own value.
		foreach (Terrain terrain in Terrain.activeTerrains) {
			terrain.heightmapPixelError = pixelError;
		}
		
		// Nothing is pushed, so Lua receives no return values.
		return 0;
	}

	//md5
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int md5(IntPtr L)
	{
		// lua_tolstring yields the raw bytes, so binary strings are hashed as they are; a null
		// result makes the function return nil.
		byte[] data = LuaInterface.LuaDLL.lua_tolstring(L, 1);
		
		if (data == null)
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
			return 1;
		}
		
		// The MD5 object is created on first use and then reused by later calls.
		if (m_md5 == null)
		{
			m_md5 = System.Security.Cryptography.MD5.Create();
		}
		
		// BitConverter writes each byte as two hex digits joined by dashes, e.g. bytes {0x0A,
		// 0xFF} give "0A-FF", then "0AFF" once the dashes are removed; a full digest becomes 32
		// characters.
		string hash = BitConverter.ToString(m_md5.ComputeHash(data)).Replace("-", string.Empty);
		// The pushed result is always uppercase hex.
		hash = hash.ToUpper();
		LuaInterface.LuaDLL.lua_pushstring(L, hash);
		return 1;
	}

	/// <summary>
	/// gif格式转png格式
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int gifConvertPng(IntPtr L)
	{
		string gifFile = LuaInterface.LuaDLL.lua_tostring(L, 1);
		// Conversion is left to AFileWrapper; its returned frame count is passed to Lua unchanged.
		int frameCount = AFileWrapper.gifConvertPng(gifFile);
		LuaInterface.LuaDLL.lua_pushinteger(L, frameCount);
		return 1;
	}

	//获取版本区域
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int GetSpecialRegion(IntPtr L)
	{
		LuaInterface.LuaDLL.lua_pushstring(L, PlatformConfig.GetSpecialRegion());
		return 1;
	}

	//texture缓存个数，避免用ResourceManager.DebugInfo()调式信息对内存造成影响
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int getTextureAssetCacheCount(IntPtr L)
	{
		// Counts cached resources that match the predicate; any asset that is a Texture, including
		// subclasses such as Texture2D, is counted.
		int texAssetCacheCount = AssetUtility.ResourceManager.GetResourceCacheCount(
			asset => asset is Texture);
		// The count is pushed as a Lua number, not an integer.
		LuaInterface.LuaDLL.lua_pushnumber(L, texAssetCacheCount);
		return 1;
	}

#region Download API
	//完整下载
	static IEnumerator downLoadCoroutine(WWW www, string url, string filename, int callbackRef)
	{
        // Yielding the WWW suspends the coroutine until the request ends, with or without error;
        // the code below runs on a later frame, after downLoadUrl has already returned true.
        yield return www;

        //此处调用使用全局的L, 当调用Lua时，LuaInterface内部没有传入这个L作为参数，而是使用全局的L
        IntPtr L = wLua.L.L;

        LuaInterface.LuaDLL.lua_rawgeti(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);		//获取 回调函数
        // The function is already on the stack, so the registry slot is released here on every
        // path, including the early exit below; each reference is used once.
        LuaInterface.LuaDLL.luaL_unref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);//free

        // Nothing was stored (or it was nil): pop it to keep the stack balanced and end without a
        // callback.
        if (LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
        {
            LuaInterface.LuaDLL.lua_pop(L, 1);
			yield break;
        }

        // Success requires both isDone and an empty or null error string.
        var hasError = !string.IsNullOrEmpty(www.error);
        var flag = www.isDone && !hasError;

        if (flag)
        {
			//下载文件
			try
			{
				// A file is written only when a filename is given and has no '?'; e.g.
				// "cache/a.png?v=1" is not written, but flag stays true and the data still reaches
				// Lua.
				if (!string.IsNullOrEmpty(filename)
						&& !filename.Contains("?") )
				{
					//建文件夹
					var dir = Path.GetDirectoryName(filename);

					// A bare name such as "a.png" has an empty directory part, so nothing is
					// created; CreateDirectory also creates any missing parent folders.
					if (!string.IsNullOrEmpty(dir))
					{
						Directory.CreateDirectory(dir);
					}

					// FileMode.Create truncates an existing file before the write.
					FileStream file = File.Open(filename, FileMode.Create);//创建新文件，或覆盖已有文件

					if (file == null)
					{
						flag = false;
						
						Debug.Log("download failed to create file:" + filename);
					}
					else
					{
						file.Write(www.bytes, 0, www.bytes.Length);
						file.Close();
					}
				}
			}
			catch (Exception e)
			{
				Debug.Log("download exception:" + e.ToString());

				// An I/O failure turns the result into failure, but the response bytes are still
				// passed as the fourth argument below.
				flag = false;
			}

			// Success path: callback(flag, url, filename, ByteArray of the response), with flag
			// possibly false after a write failure.
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);		//传 成功/失败
			LuaInterface.LuaDLL.lua_pushstring(L, url);			//传 URL
			LuaInterface.LuaDLL.lua_pushstring(L, filename);	//传 filename(保存路径 or 错误字符串)

			//传 数据
			ByteArray bytes = new ByteArray(www.bytes);
			// The ByteArray is handed to Lua as a userdata object.
			LuaInterface.LuaStatic.AddGameObject2Lua(L, bytes);
        }
		else
		{
			// Failure path: the same first three arguments, with nil instead of data.
			Debug.Log(url + "  download error:" + www.isDone + "  " + www.error);
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);		//传 成功/失败
			LuaInterface.LuaDLL.lua_pushstring(L, url);			//传 URL
			LuaInterface.LuaDLL.lua_pushstring(L, filename);	//传 filename(保存路径 or 错误字符串)
			LuaInterface.LuaDLL.lua_pushnil(L);
		}

		// Calls the callback with the four pushed values; Call is used here, while
		// httpPostCoroutine uses PCall.
		wLua.L.Call(4);
	}

	//完整下载
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
	public static int downLoadUrl(IntPtr L)
	{
        //参数检查
		if (!LuaInterface.LuaDLL.lua_isstring(L, 1))
		{
			// The URL is checked before any request is made; lua_error raises the message as a Lua
			// error.
			LuaInterface.LuaDLL.lua_pushstring(L, "downLoadUrl: #1 param must be string");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}
		
		string url = LuaInterface.LuaDLL.lua_tostring(L, 1);
		
        WWW www = null;

        try
        {
            // Constructing the WWW starts the request; this happens before arguments 2 and 3 are
            // checked.
            www = new WWW(url);
        }
        catch (Exception e)
        {
            //2016.8.18 Android N中使用了CPU指令FDIV来实现UInt64类型的数据除法
            //在部分机型中 FDIV会因为精度问题出现Divide-by-zero异常
            //此处捕获该异常 防止错误导致游戏程序崩溃
            Debug.LogWarning("Failed to downLoadUrl," + e.Message);
            
            // On a construction exception false is returned and no callback reference has been
            // taken yet, so none has to be released.
            LuaInterface.LuaDLL.lua_pushboolean(L, false);
            return 1;
        }

        //参数检查
		if (!LuaInterface.LuaDLL.lua_isstring(L, 2))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "downLoadUrl: #2 param must be string");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}
		
		string filename = LuaInterface.LuaDLL.lua_tostring(L, 2);
		
		if (!LuaInterface.LuaDLL.lua_isfunction(L, 3))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "downLoadUrl: #3 param must be function");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}
		
		// luaL_ref pops the top value, so a copy of the function is pushed first and argument 3
		// stays in place.
		LuaInterface.LuaDLL.lua_pushvalue(L, 3);
		// The registry reference keeps the function alive until the coroutine reads and releases
		// it.
		int funRef = LuaInterface.LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);

		((EntryPoint)EntryPoint.Instance).StartCoroutine(downLoadCoroutine(www, url, filename, funRef));
		// true only means the request was started; the outcome arrives through the callback.
		LuaInterface.LuaDLL.lua_pushboolean(L, true);
		
		return 1;
	}
#endregion
	
#region Upload Form
	/// <summary>
	/// Same wait, fetch, release and call sequence as downLoadCoroutine; the fourth callback
	/// argument is the response text on success or the error string on failure.
	/// </summary>
	static IEnumerator uploadCoroutine(WWW www, string url, string filename, int callbackRef)
	{
        yield return www;

        //此处调用使用全局的L, 当调用Lua时，LuaInterface内部没有传入这个L作为参数，而是使用全局的L
        IntPtr L = wLua.L.L;

        LuaInterface.LuaDLL.lua_rawgeti(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);		//获取 回调函数
        LuaInterface.LuaDLL.luaL_unref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);//free

        if (LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
        {
            LuaInterface.LuaDLL.lua_pop(L, 1);
			yield break;
        }

        var hasError = !string.IsNullOrEmpty(www.error);
        // Success means finished with an empty or null error, as for downloads.
        var flag = www.isDone && !hasError;
        LuaInterface.LuaDLL.lua_pushboolean(L, flag);		//传 成功/失败
		LuaInterface.LuaDLL.lua_pushstring(L, url);			//传 URL
        LuaInterface.LuaDLL.lua_pushstring(L, filename);	//传 filename(保存路径 or 错误字符串)
        // flag picks which text is sent, so Lua reads the fourth value as a reply or an error by
        // checking the first.
        LuaInterface.LuaDLL.lua_pushstring(L, flag ? www.text : www.error);

		wLua.L.Call(4);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int upLoadFile(IntPtr L)
	{
		if (!LuaInterface.LuaDLL.lua_isstring(L, 1))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "upLoadFile: #1 param must be string");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		// Argument 1 is the upload URL, argument 2 the name that is only passed back to the
		// callback.
		string url = LuaInterface.LuaDLL.lua_tostring(L, 1);

		if (!LuaInterface.LuaDLL.lua_isstring(L, 2))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "upLoadFile: #2 param must be string");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		string filename = LuaInterface.LuaDLL.lua_tostring(L, 2);

		ByteArray obj = null;
		byte[] bytes = null;
		// The body must be a ByteArray userdata; unlike httpPost, a plain Lua string is not
		// accepted.
		if (LuaInterface.LuaDLL.lua_isuserdata(L, 3))
		{
			obj = LuaInterface.Funcs.GetObj(L, 3) as ByteArray;
			if (obj != null)
			{
				bytes = obj.bytes;
			}
		}

		// Covers every rejected case: not userdata, another object type, or a ByteArray whose
		// bytes are null.
		if (bytes == null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "upLoadFile: #3 param must be ByteArray");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		if (!LuaInterface.LuaDLL.lua_isfunction(L, 4))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "upLoadFile: #4 param must be function");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		LuaInterface.LuaDLL.lua_pushvalue(L, 4);
		// The callback is referenced before the form is built, so uploadCoroutine is the place
		// that releases it.
		int funRef = LuaInterface.LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);

		WWW www = null;
		try
		{
			// The form has three fixed text fields, and the data goes under the field name "post".
			WWWForm form = new WWWForm();
			form.AddField("Name", "uploadfile");
			form.AddField("audioType", "opus");      //语音格式强制格式为opus堆extension_service
			form.AddField("translate", "1");         //网关上传文件后返回的字段名体要填写 translate 便于网际那边统一处理
			
			form.AddBinaryData("post", bytes);

			// Passing a WWWForm makes WWW send a POST with the form as body.
			www = new WWW(url, form);
		}
		catch (Exception e)
		{
			//2016.8.18 Android N中使用了CPU指令FDIV来实现UInt64类型的数据除法
			//在部分机型中 FDIV会因为精度问题出现Divide-by-zero异常
			//此处捕获该异常 防止错误导致游戏程序崩溃
			Debug.LogWarning("Failed to upLoadFile, " + e.Message);

			// The request could not be created; false tells Lua no callback will follow.
			LuaInterface.LuaDLL.lua_pushboolean(L, false);
			return 1;
		}

		((EntryPoint)EntryPoint.Instance).StartCoroutine(uploadCoroutine(www, url, filename, funRef));
		LuaInterface.LuaDLL.lua_pushboolean(L, true);
		
		return 1;
	}
#endregion

#region 最新的一套网络组件
	/// <summary>
	/// Shared by httpPost and httpPostForm; postId is the caller's tag, passed back so Lua can
	/// match a reply to its request.
	/// </summary>
	static IEnumerator httpPostCoroutine(WWW www, string url, string postId, int callbackRef)
	{
        yield return www;

        //此处调用使用全局的L, 当调用Lua时，LuaInterface内部没有传入这个L作为参数，而是使用全局的L
        IntPtr L = wLua.L.L;

        LuaInterface.LuaDLL.lua_rawgeti(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);		//获取 回调函数
        LuaInterface.LuaDLL.luaL_unref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);//free

		// This check uses lua_isnil, whereas the download and upload coroutines use
		// lua_isnoneornil.
		if (LuaInterface.LuaDLL.lua_isnil(L, -1))
        {
            LuaInterface.LuaDLL.lua_pop(L, 1);
			yield break;
        }

        //参数入栈
        var hasError = !string.IsNullOrEmpty(www.error);
        var flag = www.isDone && !hasError;
        LuaInterface.LuaDLL.lua_pushboolean(L, flag);		//传 成功/失败
		LuaInterface.LuaDLL.lua_pushstring(L, url);			//传 URL
        LuaInterface.LuaDLL.lua_pushstring(L, postId);	    //传 tag

        // On success the fourth argument is the raw reply as a ByteArray, left for Lua to decode;
        // on failure it is the error string.
        if (flag)
        {
			//传 返回的www.text(考虑到有可能是文本，lua层需要解码了再解密）
			ByteArray bytes = new ByteArray(www.bytes);
			LuaInterface.LuaStatic.AddGameObject2Lua(L, bytes);
        }
		else
		{
			Debug.Log(url + "  httpPost error:" + www.isDone + "  " + www.error);
            LuaInterface.LuaDLL.lua_pushstring(L, www.error);
		}

		// Protected call with four arguments and zero results expected.
		wLua.L.PCall(4, 0);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int httpPost(IntPtr L)
	{
        //参数检查
        if (!LuaInterface.LuaDLL.lua_isstring(L, 1) || !LuaInterface.LuaDLL.lua_isstring(L, 2))
        {
            LuaInterface.LuaDLL.lua_pushstring(L, "HttpPost:#1 #2 must be a string");
            LuaInterface.LuaDLL.lua_error(L);
            return 0;
        }


        string url = LuaInterface.LuaDLL.lua_tostring(L, 1);

        string tag = LuaInterface.LuaDLL.lua_tostring(L, 2);

		ByteArray obj = null;
		byte[] bytes = null;
		// The body may be a ByteArray userdata or a Lua string; a string is read as raw bytes by
		// lua_tolstring.
		if (LuaInterface.LuaDLL.lua_isuserdata(L, 3))
		{
			obj = LuaInterface.Funcs.GetObj(L, 3) as ByteArray;
			if (obj != null)
			{
				bytes = obj.bytes;
			}
		}
		else if (LuaInterface.LuaDLL.lua_isstring(L, 3))
		{
			bytes = LuaInterface.LuaDLL.lua_tolstring(L, 3);
		}

		// Also covers a userdata that is not a ByteArray, or one whose bytes are null.
		if (bytes == null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "HttpPost: #3 param must be ByteArray or String");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		if (!LuaInterface.LuaDLL.lua_isfunction(L, 4))
        {
            LuaInterface.LuaDLL.lua_pushstring(L, "httpPost: #4 param must be function");
            LuaInterface.LuaDLL.lua_error(L);
            return 0;
        }

		LuaInterface.LuaDLL.lua_pushvalue(L, 4);
        // Push-then-ref leaves the stack height unchanged, so the gettop below still counts only
        // the caller's arguments.
        int funRef = LuaInterface.LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);

		int top = LuaInterface.LuaDLL.lua_gettop(L);
		Dictionary<string, string> headers = null;
		// Argument 5 is an optional table of headers; a missing or non-table argument 5 just sends
		// no extra headers.
		if (top >= 5)
		{
			if (LuaInterface.LuaDLL.lua_istable(L, 5))
			{
				headers = new Dictionary<string, string>();

				LuaInterface.LuaDLL.lua_pushvalue(L, 5);
				// nil as the first key starts lua_next; the table copy then sits at -2 while key
				// and value sit above it.
				LuaInterface.LuaDLL.lua_pushnil(L);
		        while (LuaInterface.LuaDLL.lua_next(L, -2))
		        {
		            string name = LuaInterface.LuaDLL.lua_tostring(L, -2);
		            string value = LuaInterface.LuaDLL.lua_tostring(L, -1);

		            // Each entry is read as strings and becomes one header name and value.
		            headers[name] = value;

		            // Only the value is popped; the key must stay for the next lua_next call.
		            LuaInterface.LuaDLL.lua_pop(L, 1);
		        }

		        // Pops the table copy, restoring the stack to its height before the loop.
		        LuaInterface.LuaDLL.lua_pop(L, 1);
		    }
		}

        WWW www = null;

        try
        {
			// A byte[] body makes WWW send a POST; the headers overload is used only when a table
			// was given.
			if (headers == null)
			{
        		www = new WWW(url, bytes);
			}
			else 
			{
				www = new WWW(url, bytes, headers);
			}
        }
        catch (Exception e)
        {
            //2016.8.18 Android N中使用了CPU指令FDIV来实现UInt64类型的数据除法
            //在部分机型中 FDIV会因为精度问题出现Divide-by-zero异常
            //此处捕获该异常 防止错误导致游戏程序崩溃
            Debug.LogWarning("Failed httpPost, " + e.Message);
            
            LuaInterface.LuaDLL.lua_pushboolean(L, false);
            return 1;
        }

		((EntryPoint)EntryPoint.Instance).StartCoroutine(httpPostCoroutine(www, url, tag, funRef));
		LuaInterface.LuaDLL.lua_pushboolean(L, true);
		
		return 1;
	}

	// 以表传form数据
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int httpPostForm(IntPtr L)
	{
        //参数检查
        if (!LuaInterface.LuaDLL.lua_isstring(L, 1) || !LuaInterface.LuaDLL.lua_isstring(L, 2))
        {
            LuaInterface.LuaDLL.lua_pushstring(L, "HttpPost:#1 #2 must be a string");
            LuaInterface.LuaDLL.lua_error(L);
            return 0;
        }


        string url = LuaInterface.LuaDLL.lua_tostring(L, 1);

        string tag = LuaInterface.LuaDLL.lua_tostring(L, 2);

        WWW www = null;

		// parse form from lua table.
		int top = LuaInterface.LuaDLL.lua_gettop(L);

		// Argument 3 must be present and be a table of form fields.
		if (top < 3 || !LuaInterface.LuaDLL.lua_istable(L, 3))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "HttpPostForm: #3 param must be table");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}

		var form = new WWWForm();
		// Same traversal as the headers loop: table copy, then nil as the starting key.
		LuaInterface.LuaDLL.lua_pushvalue(L, 3);
        LuaInterface.LuaDLL.lua_pushnil(L);

        while (LuaInterface.LuaDLL.lua_next(L, -2))
        {
        	string key = null;
        	string stringValue = null;
        	int intValue = 0;
			byte[] dataValue = null;

            key = LuaInterface.LuaDLL.lua_tostring(L, -2);

            //顺序必须是 string, byte[], int
            if (LuaInterface.LuaDLL.lua_isstring(L, -1))
            {
            	stringValue = LuaInterface.LuaDLL.lua_tostring(L, -1);
            }
            else if (LuaInterface.LuaDLL.lua_isuserdata(L, -1))
			{
				// A userdata that is not a ByteArray, or has null bytes, raises a Lua error.
				ByteArray obj = LuaInterface.Funcs.GetObj(L, -1) as ByteArray;
				if (obj != null)
				{
					dataValue = obj.bytes;
				}

				if (dataValue == null)
				{
					LuaInterface.LuaDLL.lua_pushstring(L, "HttpPost: #3 param's item must be ByteArray or string");
					LuaInterface.LuaDLL.lua_error(L);
					return 0;
				}
			}
			else if (LuaInterface.LuaDLL.lua_isnumber(L, -1))
			{
				intValue = LuaInterface.LuaDLL.lua_tointeger(L, -1);
			}
			else
			{
				LuaInterface.LuaDLL.lua_pushstring(L, "HttpPost: #3 param's item must be ByteArray or string");
				LuaInterface.LuaDLL.lua_error(L);
				return 0;
			}

			// Text values go in as text fields, byte arrays as binary data, and the remaining case
			// as an integer field.
			if (stringValue != null)
			{
				form.AddField(key, stringValue);
			}
			else if (dataValue != null)
			{
				form.AddBinaryData(key, dataValue);
			}
			else
			{
				form.AddField(key, intValue);
			}

            // Pop the value and keep the key for lua_next.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        // Pops the table copy once iteration ends.
        LuaInterface.LuaDLL.lua_pop(L, 1);

		// The callback is checked only after the whole form has been built.
		if (!LuaInterface.LuaDLL.lua_isfunction(L, 4))
        {
            LuaInterface.LuaDLL.lua_pushstring(L, "httpPost: #4 param must be function");
            LuaInterface.LuaDLL.lua_error(L);
            return 0;
        }

		LuaInterface.LuaDLL.lua_pushvalue(L, 4);
        int funRef = LuaInterface.LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);
        
        try
        {
			// Posting a WWWForm sends the form body; the reply goes to the same httpPostCoroutine
			// as httpPost.
			www = new WWW(url, form);
        }
        catch (Exception e)
        {
            //2016.8.18 Android N中使用了CPU指令FDIV来实现UInt64类型的数据除法
            //在部分机型中 FDIV会因为精度问题出现Divide-by-zero异常
            //此处捕获该异常 防止错误导致游戏程序崩溃
            Debug.LogWarning("Failed to httpPostForm, " + e.Message);
            
            LuaInterface.LuaDLL.lua_pushboolean(L, false);
            return 1;
        }

		((EntryPoint)EntryPoint.Instance).StartCoroutine(httpPostCoroutine(www, url, tag, funRef));
		// true only means the request was started.
		LuaInterface.LuaDLL.lua_pushboolean(L, true);
		
		return 1;
	}
#endregion

#region 加载Texture(FTP，网络，文件)
	//加载图片
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int LoadTexture(IntPtr L)
	{
        //参数检查
		if (!LuaInterface.LuaDLL.lua_isstring(L, 1))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "LoadTexture: #1 param must be string");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}
		
		string texPath = LuaInterface.LuaDLL.lua_tostring(L, 1);

        string url = "file://" + texPath;

        WWW www = null;

        try
        {
            // The read starts here, before the callback argument is checked.
            www = new WWW(url);
        }
        catch (Exception e)
        {
            //2016.8.18 Android N中使用了CPU指令FDIV来实现UInt64类型的数据除法
            //在部分机型中 FDIV会因为精度问题出现Divide-by-zero异常
            //此处捕获该异常 防止错误导致游戏程序崩溃
            Debug.LogWarning("Failed to LoadTexture, " + e.Message);
            
            LuaInterface.LuaDLL.lua_pushboolean(L, false);
            return 1;
        }

        //参数检查
		if (!LuaInterface.LuaDLL.lua_isfunction(L, 2))
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "LoadTexture: #3 param must be function");
			LuaInterface.LuaDLL.lua_error(L);
			return 0;
		}
		
		LuaInterface.LuaDLL.lua_pushvalue(L, 2);
		// The callback stays in the registry until LoadTextureCoroutine reads and releases it.
		int funRef = LuaInterface.LuaDLL.luaL_ref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX);

		((EntryPoint)EntryPoint.Instance).StartCoroutine(LoadTextureCoroutine(www, url, funRef));
		LuaInterface.LuaDLL.lua_pushboolean(L, true);
		
		return 1;
	}

	static IEnumerator LoadTextureCoroutine(WWW www, string imgPath, int callbackRef)
	{
        yield return www;

        //此处调用使用全局的L, 当调用Lua时，LuaInterface内部没有传入这个L作为参数，而是使用全局的L
        IntPtr L = wLua.L.L;

        LuaInterface.LuaDLL.lua_rawgeti(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);		//获取 回调函数
        LuaInterface.LuaDLL.luaL_unref(L, LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, callbackRef);//free

        // A nil callback slot is popped and the coroutine ends without calling.
        if (LuaInterface.LuaDLL.lua_isnil(L, -1))
        {
            LuaInterface.LuaDLL.lua_pop(L, 1);
			yield break;
        }

        var hasError = !string.IsNullOrEmpty(www.error);
        var flag = www.isDone && !hasError;
        LuaInterface.LuaDLL.lua_pushboolean(L, flag);
		LuaInterface.LuaDLL.lua_pushstring(L, imgPath);

		if (!flag)
		{
			Debug.Log("download error:" + www.isDone + "  " + www.error);
			// Failure passes nil as the third argument.
			LuaInterface.LuaDLL.lua_pushnil(L);
		}
		else 
		{
			ByteArray bytes = new ByteArray(www.bytes);
			LuaInterface.LuaStatic.AddGameObject2Lua(L, bytes);
		}
		
		// Three arguments: flag, URL and data.
		wLua.L.Call(3);
	}
#endregion

#region EFSSprite Rendering and Raw Position

	//计算GO的具体坐标
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
	public static int RawGetPosition(IntPtr L)
	{
		// Argument 1 is a userdata that GetObj resolves to the C# object it stands for.
		IntPtr ptrGO = LuaInterface.LuaDLL.lua_touserdata(L, 1);
	
		GameObject go = null;
		object oGO;
		if (LuaInterface.LuaStatic.GetObj(ptrGO, out oGO))
		{
			// An explicit cast, so an object that is not a GameObject throws InvalidCastException
			// rather than raising a Lua error.
			go = (GameObject)oGO;
		}
		else
		{
			// An unresolved handle pushes a traceback message and raises it as a Lua error.
			LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
			LuaInterface.LuaDLL.lua_error(L);
			return 1;
		}

		// World-space position, returned to Lua as three numbers x, y, z.
		Vector3 pos = go.transform.position;
		LuaInterface.LuaDLL.lua_pushnumber(L, pos.x);
		LuaInterface.LuaDLL.lua_pushnumber(L, pos.y);
		LuaInterface.LuaDLL.lua_pushnumber(L, pos.z);

		return 3;
	}

	//计算GO的y轴方向
	[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
	public static int RawGetForward(IntPtr L)
	{
		IntPtr ptrGO = LuaInterface.LuaDLL.lua_touserdata(L, 1);
	
		GameObject go = null;
		object oGO;
		if (LuaInterface.LuaStatic.GetObj(ptrGO, out oGO))
		{
			go = (GameObject)oGO;
		}
		else
		{
			LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
			LuaInterface.LuaDLL.lua_error(L);
			return 1;
		}

		// transform.forward is the object's local +Z axis expressed in world space, returned as x,
		// y, z.
		Vector3 dir = go.transform.forward;
		LuaInterface.LuaDLL.lua_pushnumber(L, dir.x);
		LuaInterface.LuaDLL.lua_pushnumber(L, dir.y);
		LuaInterface.LuaDLL.lua_pushnumber(L, dir.z);

		return 3;
	}
#endregion

#region kk: 输出mapTypes(按 Lua中的类型) ; 存储所有调用Lua的traceBack
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int PrintObjMapTypesInfo(IntPtr L)
	{
		//目的类型 -> 计数
		Dictionary<string, int> typeCounts = new Dictionary<string, int>();

		// LuaStatic.objs maps ids to the C# objects currently handed to Lua.
		Dictionary<long, object> temp_Objs = LuaInterface.LuaStatic.objs;
		//遍历所有Lua中的变量
		foreach(KeyValuePair<long, object> kvp in temp_Objs)
		{
			var varType = kvp.Value.GetType();
			// Type.Name has no namespace, so same-named types from different namespaces share one
			// count.
			string typeName = varType.Name;

			int count;
			// First sighting stores 1; later ones add 1 to the stored count.
			if (typeCounts.TryGetValue(typeName, out count))
			{
				typeCounts[typeName] = count + 1;
			}
			else 
			{
				typeCounts[typeName] = 1;
			}
		}

		//排序
		List<TypeNameCount> list = new List<TypeNameCount>();
		foreach (var kvp in typeCounts)
		{
			list.Add(new TypeNameCount()
					{
						name = kvp.Key,
						count = kvp.Value,
					});
		}

		list.Sort((left, right) => 
		    {
		        // Negating the comparison sorts by count, largest first; the order of equal counts
		        // is not fixed.
		        return -left.count.CompareTo(right.count);
		    });

		StringBuilder sb = new StringBuilder();
		// The first line gives the total number of objects, then one line per type, e.g. "Type:
		// GameObject, count: 12".
		sb.AppendLine("objcount: " + temp_Objs.Count);
		foreach (var tc in list)
		{
			sb.AppendLine(string.Format("Type: {0}, count: {1}",tc.name, tc.count));
		}

		// Overwrites typecount.txt under AssetsPath on each call; nothing is returned to Lua.
		File.WriteAllText(EntryPoint.Instance.AssetsPath + "/typecount.txt", sb.ToString());
		Debug.LogWarning("save to typecount.txt");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int PrintObjTraceInfo(IntPtr L)
	{
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int GetObjMapCount(IntPtr L)
	{
		Dictionary<long, object> temp_Objs = LuaInterface.LuaStatic.objs;

		// The number of entries in the same object map that PrintObjMapTypesInfo counts by type.
		int count = temp_Objs.Count;

		LuaInterface.LuaDLL.lua_pushinteger(L, count);
		return 1;
	}

   /// <summary>
    /// 游戏逻辑层释放非激活的渲染DrawCall，里面期次处理筛选
    /// </summary>
    /// <param name="L"></param>
    /// <returns></returns>
   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int UIReleaseInactive(IntPtr L)
   {
       // Argument 1 is passed on as the count; a non-number gives 0.
       int releaseCount = LuaInterface.LuaDLL.lua_tointeger(L, 1);
       UIDrawCall.ReleaseInactive(releaseCount);
       return 0;
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
   public static int UnbindUserData(IntPtr L)
   {
       // Works on the Lua state directly and returns nothing to Lua.
       LuaInterface.LuaStatic.removeGameObjectFrameCache(L);
       return 0;
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
   public static int GetUsedHeap(IntPtr L)
   {
       // usedHeapSize is a uint byte count; pushed as a Lua number.
       uint usedHeap = UnityEngine.Profiling.Profiler.usedHeapSize;

       LuaInterface.LuaDLL.lua_pushnumber(L, usedHeap);
       return 1;
   }

   [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
   public static int FontRequestCharactersInTexture(IntPtr L)
   {
       // Argument 1 must resolve to a Font, the same way RawGetPosition resolves a GameObject.
       IntPtr ptrFont = LuaInterface.LuaDLL.lua_touserdata(L, 1);

       Font font = null;
       object oFont;
       if (LuaInterface.LuaStatic.GetObj(ptrFont, out oFont))
       {
           font = (Font)oFont;
       }
       else
       {
           LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
           LuaInterface.LuaDLL.lua_error(L);
           return 1;
       }

       string characters = LuaInterface.LuaDLL.lua_tostring(L, 2);
       int fontSize = LuaInterface.LuaDLL.lua_tointeger(L, 3);
       // The integer maps to UnityEngine.FontStyle: 0 Normal, 1 Bold, 2 Italic, 3 BoldAndItalic.
       int fontStyle = LuaInterface.LuaDLL.lua_tointeger(L, 4);

       // Asks the font to place these glyphs at this size and style into its texture.
       font.RequestCharactersInTexture(characters, fontSize, (FontStyle)fontStyle);

       return 0;
   }
#endregion

#region kk: 检测技能资源
    /// <summary>
    /// Loads every skill effect path listed in the XML one at a time, logging each path and a final
    /// count to checkskillgfx.txt.
    /// </summary>
    static IEnumerator CheckSkillGfxCoroutine()
    {
        string logPath = EntryPoint.Instance.AssetsPath + "/checkskillgfx.txt";
        // Clears the log at the start of each run, since later lines are appended.
        File.WriteAllText(logPath, string.Empty);

        Mono.Xml.SecurityParser doc = new Mono.Xml.SecurityParser();
        string gfxpath = "Configs/SkillGfxData.xml";
        doc.LoadXml(AFileWrapper.af_ReadAllText(gfxpath));

        int count = 0;
        System.Security.SecurityElement root = doc.ToXml();
        foreach (System.Security.SecurityElement child in root.Children)
        {
            // Only direct children tagged SkillGfx are checked.
            if (child.Tag != "SkillGfx")
                continue;
            string path = child.Attributes["FilePath"].ToString();
            // Empty paths are skipped and not counted.
            if (path != string.Empty)
            {
                ++count;
                Debug.LogWarning("gfx load: " + path);
                File.AppendAllText(logPath, path + "\n");
                var resLoaded = false;
                // The callback sets resLoaded once the load ends, whether or not an asset came
                // back; a null asset only logs a warning.
                AssetUtility.ResourceManager.AsyncLoadResourceAndCleanUp(path, false, false, asset =>
                {
                    resLoaded = true;
                    if (asset == null)
                    {
                        Debug.LogWarning("load failed");
                    }
                });
                // Waits one frame at a time until the callback runs, so the next load starts only
                // after this one ends.
                while (!resLoaded)
                {
                    yield return null;
                }
            }
        }

        Debug.LogWarning("Check skill gfx finished, count = " + count);
        // The count covers every load attempt, failed loads included.
        File.AppendAllText(logPath, "Check skill gfx finished, count = " + count);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CheckSkillGfx(IntPtr L)
    {
        // Returns at once; the check then runs over many frames.
        EntryPoint.Instance.StartCoroutine(CheckSkillGfxCoroutine());
        return 0;
    }
#endregion

#region base64
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Base64Encode(IntPtr L)
    {
        string source = LuaInterface.LuaDLL.lua_tostring(L, 1);
        // The text is UTF-8 encoded before encoding, e.g. "hi" gives bytes 68 69 and then "aGk=".
        byte[] ASCIIdata = System.Text.UTF8Encoding.UTF8.GetBytes(source);

        try
        {
            string encryData = Convert.ToBase64String(ASCIIdata);
            LuaInterface.LuaDLL.lua_pushstring(L, encryData);
        }
        catch (System.Exception ex)
        {
            string s = String.Empty;
            Debug.LogWarning("Base64Encode: error! " + ex.ToString() + s);
        }

        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int Base64Decode(IntPtr L)
    {
        string source = LuaInterface.LuaDLL.lua_tostring(L, 1);

        try
        {
            // Malformed Base64 throws and leads to the catch, which returns nil; decoded bytes are
            // read as UTF-8.
            byte[] data = Convert.FromBase64String(source);
            string decryData = System.Text.UTF8Encoding.UTF8.GetString(data, 0, data.Length);
            LuaInterface.LuaDLL.lua_pushstring(L, decryData);
        }
        catch (System.Exception ex)
        {
            string s = String.Empty;
            Debug.LogWarning("Base64Decode: error! " + ex.ToString() + s);
            LuaInterface.LuaDLL.lua_pushnil(L);
        }

        return 1;
    }
#endregion

#region 获取电池电量剩余百分比
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int GetBatteryRatio(IntPtr L)
    {
        // The integer from Battery is passed to Lua unchanged.
        int curBatteryRatio = Battery.GetCurBatteryRatio();
        LuaInterface.LuaDLL.lua_pushinteger(L, curBatteryRatio);

        return 1;
    }
#endregion
#region 游戏网络探测服的接口
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CheckIsLinkBroken(IntPtr L)
    {
        // Environment.TickCount in milliseconds, cast to uint to match LastSendAlive.
        uint nowTick = (uint)Environment.TickCount;
        var session = ECGameSession.Instance();
        // A keepalive was sent (non-zero tick) and no reply has been recorded since: e.g. send
        // 5000, receive 4000 marks the link broken, while receive 5100 sends a new keepalive
        // instead. Each call either finds a missing reply or sends the next probe.
        if (session.NetMan.LastSendAlive != 0 && session.NetMan.LastSendAlive > session.NetMan.LastRecvAlive)
        {
            // The flag is set before LinkBroken(true) is called.
            session.IsLinkBroken = true;            
            session.LinkBroken(true);
        }
        else
        {           
            LANRAREL.KeepAlive p = new LANRAREL.KeepAlive();
            LANRAREL.KeepAlive.Lastsend = Time.time;           
            // The send tick is stored before sending, so the next call compares against this
            // probe.
            session.NetMan.LastSendAlive = nowTick;
            session.SendNetData(p);
        }       
        return 0;
    }
#endregion

#region Android特殊
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int EnableAndroidKeyBoard(IntPtr L)
    {
        // Argument 1 is read with Lua truthiness and forwarded to EntryPoint.
        bool mEnable = LuaInterface.LuaDLL.lua_toboolean(L, 1);
        EntryPoint.Instance.EnableAndroidKeyBoard(mEnable);
        return 0;
    }
#endregion
}
