/*
 * Exposes UnityEngine.GameObject to Lua as static functions of the lua_CFunction shape, together
 * with many Transform and component helpers reached through a GameObject. Each function takes the
 * Lua state L, reads its receiver from stack index 1 and further arguments from index 2 upward,
 * pushes its results and returns how many it pushed. Initialize runs in stages. Register builds a
 * table mapping Lua names to these functions and hands it to RegisterClassTable. SetMtLink later
 * reads that class table back by the same type, gives it metatables through the Lua global
 * createcstable, and publishes the result in package.loaded and, when the mapper allows, as the
 * global GameObject. Receivers are found either through Funcs.GetObj or CheckObj on the argument,
 * or by using the userdata address as a key into the shared LuaStatic.objs dictionary, and most
 * exceptions are caught here or in the extra_ wrappers and turned into Lua errors.
 */
namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members and keeps no per-call state of its own; the state shared between
    /// calls lives in LuaStatic, chiefly its objs dictionary.
    /// </summary>
    public class LuaGameObject
    {
        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time compiled builds hand this static method to native
        /// Lua as a C function, and each method passed to lua_pushcfunction here carries it.
        /// get_activeInHierarchy is a read-only property accessor: it takes no argument besides the
        /// receiver and returns one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_activeInHierarchy(System.IntPtr L)
		{
			try
			{
				
				// Funcs.GetObj fetches the C# object behind argument 1, and the as cast yields
				// null when that object is not a GameObject, so calling this with another wrapped
				// type lands in the null branch below rather than throwing.
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				// The comparison goes through UnityEngine.Object's overloaded ==, so a GameObject
				// already destroyed on the engine side while Lua still holds its wrapper also
				// counts as null here.
				if (obj == null)
				{
			    	// The receiver is checked before any property is touched; traceback is given
			    	// the text nullobj call and lua_error then raises it as a Lua error for the
			    	// calling script.
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// activeInHierarchy is false whenever this object or any of its ancestors is
				// inactive, even if the object's own flag is set.
				bool ret = obj.activeInHierarchy;
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				
				
				// One result: the boolean just pushed.
				return 1;
			}
			catch(System.Exception e)
			{
				// wlua_error turns the managed exception into a Lua error, and its return value is
				// passed back as this function's result count; the GameObject wrappers from here
				// down to FindWithTag all end with this same catch.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Reads the object's own active flag, the one SetActive writes; unlike activeInHierarchy
		/// it ignores ancestors, so a child can report true here while still being inactive in the
		/// scene.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_activeSelf(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool ret = obj.activeSelf;
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Read accessor for the isStatic flag, pushed as a boolean; the matching setter follows.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isStatic(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				bool ret = obj.isStatic;
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Writes the isStatic flag from argument 2.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_isStatic(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// lua_toboolean follows Lua truthiness: nil, false or a missing argument give
				// false, and every other value, including the number 0, gives true.
				obj.isStatic = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				
				
				
				// Setters push nothing, so they report zero results.
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Pushes the object's layer index as a Lua integer.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_layer(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int ret = obj.layer;
				LuaInterface.LuaDLL.lua_pushinteger(L, ret);
				
				
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Writes the layer from argument 2; SetLayer further down can also apply it to
		/// descendants.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_layer(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// The Lua integer is narrowed to int before assignment; Unity layer numbers lie in
				// the range 0 to 31.
				obj.layer = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				
				
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Pushes the object's tag as a Lua string.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_tag(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				string ret = obj.tag;
				LuaInterface.LuaDLL.lua_pushstring(L, ret);
				
				
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Writes the tag from argument 2.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_tag(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// Assigning a tag name that is not defined in the project's tag list makes Unity
				// throw, and the catch below turns that into a Lua error.
				obj.tag = LuaInterface.LuaDLL.lua_tostring(L, 2);
				
				
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Unlike get_parent and get_root, which push a GameObject, this pushes the Transform
		/// component itself, so Lua receives a Transform wrapper here rather than another
		/// GameObject.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_transform(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				if (obj.transform == null)
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Forwards to GameObject.SendMessage, which calls the named method on every MonoBehaviour
		/// attached to this object.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SendMessage(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Argument 2 names the method each component is asked to run.
				string methodName = null;
				methodName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				object value = null;
				// Argument 3 is optional: when it is absent or nil the message carries a null
				// parameter, otherwise it is fetched as a C# object through Funcs.GetObj, so Lua
				// tables or plain numbers arrive however GetObj converts them.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
				{
				    value = LuaInterface.Funcs.GetObj(L, 3);
				}
				else
				{
				    value = null;
				}
				UnityEngine.SendMessageOptions opts = (UnityEngine.SendMessageOptions)0;
				// A missing fourth argument reads as 0, which is
				// SendMessageOptions.RequireReceiver, so Unity reports an error when no component
				// has the method; passing the numeric value of DontRequireReceiver silences that.
				opts = (UnityEngine.SendMessageOptions)LuaInterface.LuaDLL.lua_tointeger(L, 4);
				obj.SendMessage(methodName, value, opts);
				
				
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Activates or deactivates the object from argument 2.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetActive(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool value = false;
				// The active flag follows Lua truthiness, so calling SetActive with no second
				// argument deactivates the object.
				value = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				obj.SetActive(value);
				
				
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Tests the object's tag against the string in argument 2 and pushes the answer as a
		/// boolean.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CompareTag(System.IntPtr L)
		{
			try
			{
				
				UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
				if (obj == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				string value = null;
				value = LuaInterface.LuaDLL.lua_tostring(L, 2);
				bool ret = obj.CompareTag(value);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Static function with no receiver: it creates a new primitive mesh object and pushes it.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CreatePrimitive(System.IntPtr L)
		{
			try
			{
				UnityEngine.PrimitiveType type = (UnityEngine.PrimitiveType)0;
				// Argument 1 is taken as the numeric value of the wanted PrimitiveType and cast
				// directly into the enum with no range check, so Lua must pass the enum's integer
				// value rather than a name.
				type = (UnityEngine.PrimitiveType)LuaInterface.LuaDLL.lua_tointeger(L, 1);
				UnityEngine.GameObject ret = UnityEngine.GameObject.CreatePrimitive(type);
				if (ret == null)
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Static lookup with no receiver: argument 1 is a name, or a slash-separated path,
		/// searched across the loaded scenes.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Find(System.IntPtr L)
		{
			try
			{
				string name = null;
				name = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// GameObject.Find only returns active objects, so an inactive object with a
				// matching name is not found.
				UnityEngine.GameObject ret = UnityEngine.GameObject.Find(name);
				if (ret == null)
				{
				    // When nothing matches, null is passed on to AddGameObject2Lua rather than
				    // pushing nil directly.
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Static search with no receiver that returns every active object carrying the tag in
		/// argument 1 as a Lua array.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int FindGameObjectsWithTag(System.IntPtr L)
		{
			try
			{
				string tag = null;
				tag = LuaInterface.LuaDLL.lua_tostring(L, 1);
				// A tag that is not defined in the project makes Unity throw here, and the catch
				// reports it as a Lua error.
				UnityEngine.GameObject[] ret = UnityEngine.GameObject.FindGameObjectsWithTag(tag);
				// count is the Lua array index; it is increased before each store, so the first
				// object lands at key 1.
				int count = 0;
				// push value begin
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.GameObject o in ret)
				{
				    if (o == null)
				    {
				        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				    }
				    else
				    {
				        LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
				    }
				    // Stack trace for one object: the table sits at -1, the object is pushed above
				    // it, then the key is pushed above that; lua_insert(-2) moves the key under
				    // the object so the stack reads table, key, value, and lua_settable(-3) stores
				    // table[key] = value and pops both, leaving only the table. With two tagged
				    // objects the table ends as {1 = first, 2 = second}.
				    count++;
				    LuaInterface.LuaDLL.lua_pushnumber(L, count);
				    LuaInterface.LuaDLL.lua_insert(L, -2);
				    LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				
				// The loop leaves the stack exactly one entry higher than it started, that entry
				// being the table, so one result is reported.
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Static search with no receiver that pushes one active object carrying the tag in
		/// argument 1, or passes null on when none does.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int FindWithTag(System.IntPtr L)
		{
			try
			{
				string tag = null;
				tag = LuaInterface.LuaDLL.lua_tostring(L, 1);
				UnityEngine.GameObject ret = UnityEngine.GameObject.FindWithTag(tag);
				if (ret == null)
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// The extra_ wrappers forward to methods defined further down, some of which, such as
		/// GetComponent, AddComponent, FindDirect, the component getters and SetParent, have no try
		/// block of their own, and catch whatever they throw so it reaches Lua through wlua_error.
		/// Register installs these wrappers, not the inner methods, under the name without the
		/// extra_ prefix.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponent(System.IntPtr L)
		{
			try
			{
				return GetComponent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_AddComponent(System.IntPtr L)
		{
			try
			{
				return AddComponent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponentInChildren(System.IntPtr L)
		{
			try
			{
				return GetComponentInChildren(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponentInParent(System.IntPtr L)
		{
			try
			{
				return GetComponentInParent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Also catches the failure GetComponents runs into when its type name does not resolve.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponents(System.IntPtr L)
		{
			try
			{
				return GetComponents(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponentsInChildren(System.IntPtr L)
		{
			try
			{
				return GetComponentsInChildren(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetComponentsInParent(System.IntPtr L)
		{
			try
			{
				return GetComponentsInParent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindChild(System.IntPtr L)
		{
			try
			{
				return FindChild(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindChildDirect(System.IntPtr L)
		{
			try
			{
				return FindChildDirect(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindChildByPrefix(System.IntPtr L)
		{
			try
			{
				return FindChildByPrefix(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// The missing-child case is raised inside RequireChild through luaL_error_dotnet; this
		/// catch only sees managed exceptions thrown on the way there.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_RequireChild(System.IntPtr L)
		{
			try
			{
				return RequireChild(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_RequireComponent(System.IntPtr L)
		{
			try
			{
				return RequireComponent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_RequireChildComponent(System.IntPtr L)
		{
			try
			{
				return RequireChildComponent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_RenderHide(System.IntPtr L)
		{
			try
			{
				return RenderHide(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetRenderersInChildren(System.IntPtr L)
		{
			try
			{
				return GetRenderersInChildren(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_SetLayer(System.IntPtr L)
		{
			try
			{
				return SetLayer(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_BringUIPanelTopDepth(System.IntPtr L)
		{
			try
			{
				return BringUIPanelTopDepth(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetAudioSourceInChildren(System.IntPtr L)
		{
			try
			{
				return GetAudioSourceInChildren(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindChild_NotClone(System.IntPtr L)
		{
			try
			{
				return FindChild_NotClone(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindChildDirect_NotClone(System.IntPtr L)
		{
			try
			{
				return FindChildDirect_NotClone(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_childCount(System.IntPtr L)
		{
			try
			{
				return get_childCount(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_eulerAngles(System.IntPtr L)
		{
			try
			{
				return get_eulerAngles(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_eulerAngles(System.IntPtr L)
		{
			try
			{
				return set_eulerAngles(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_forward(System.IntPtr L)
		{
			try
			{
				return get_forward(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_forward(System.IntPtr L)
		{
			try
			{
				return set_forward(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_hasChanged(System.IntPtr L)
		{
			try
			{
				return get_hasChanged(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_hasChanged(System.IntPtr L)
		{
			try
			{
				return set_hasChanged(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_localEulerAngles(System.IntPtr L)
		{
			try
			{
				return get_localEulerAngles(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_localEulerAngles(System.IntPtr L)
		{
			try
			{
				return set_localEulerAngles(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_localPosition(System.IntPtr L)
		{
			try
			{
				return get_localPosition(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_localPosition(System.IntPtr L)
		{
			try
			{
				return set_localPosition(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_localRotation(System.IntPtr L)
		{
			try
			{
				return get_localRotation(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_localRotation(System.IntPtr L)
		{
			try
			{
				return set_localRotation(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_localScale(System.IntPtr L)
		{
			try
			{
				return get_localScale(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_localScale(System.IntPtr L)
		{
			try
			{
				return set_localScale(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_localToWorldMatrix(System.IntPtr L)
		{
			try
			{
				return get_localToWorldMatrix(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_lossyScale(System.IntPtr L)
		{
			try
			{
				return get_lossyScale(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_parent(System.IntPtr L)
		{
			try
			{
				return get_parent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_parent(System.IntPtr L)
		{
			try
			{
				return set_parent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_position(System.IntPtr L)
		{
			try
			{
				return get_position(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_position(System.IntPtr L)
		{
			try
			{
				return set_position(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_right(System.IntPtr L)
		{
			try
			{
				return get_right(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_right(System.IntPtr L)
		{
			try
			{
				return set_right(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_root(System.IntPtr L)
		{
			try
			{
				return get_root(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_rotation(System.IntPtr L)
		{
			try
			{
				return get_rotation(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_rotation(System.IntPtr L)
		{
			try
			{
				return set_rotation(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_up(System.IntPtr L)
		{
			try
			{
				return get_up(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_set_up(System.IntPtr L)
		{
			try
			{
				return set_up(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_worldToLocalMatrix(System.IntPtr L)
		{
			try
			{
				return get_worldToLocalMatrix(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_DetachChildren(System.IntPtr L)
		{
			try
			{
				return DetachChildren(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetChild(System.IntPtr L)
		{
			try
			{
				return GetChild(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// SetParent has no try block of its own, so this wrapper is the only place its exceptions
		/// are caught before control returns to Lua.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_SetParent(System.IntPtr L)
		{
			try
			{
				return SetParent(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_InverseTransformDirection(System.IntPtr L)
		{
			try
			{
				return InverseTransformDirection(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_InverseTransformPoint(System.IntPtr L)
		{
			try
			{
				return InverseTransformPoint(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_IsChildOf(System.IntPtr L)
		{
			try
			{
				return IsChildOf(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_LookAt(System.IntPtr L)
		{
			try
			{
				return LookAt(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_RotateAround(System.IntPtr L)
		{
			try
			{
				return RotateAround(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_TransformDirection(System.IntPtr L)
		{
			try
			{
				return TransformDirection(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_TransformPoint(System.IntPtr L)
		{
			try
			{
				return TransformPoint(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_TransformPointXYZ(System.IntPtr L)
		{
			try
			{
				return TransformPointXYZ(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_Translate(System.IntPtr L)
		{
			try
			{
				return Translate(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// FindDirect has no try block of its own, so this catch is what turns its exceptions into
		/// Lua errors.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_FindDirect(System.IntPtr L)
		{
			try
			{
				return FindDirect(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_EnableAllPhyRelated(System.IntPtr L)
		{
			try
			{
				return EnableAllPhyRelated(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetPosXYZ(System.IntPtr L)
		{
			try
			{
				return GetPosXYZ(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetLocalPosXYZ(System.IntPtr L)
		{
			try
			{
				return GetLocalPosXYZ(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetForwardXYZ(System.IntPtr L)
		{
			try
			{
				return GetForwardXYZ(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_GetLocalScaleXYZ(System.IntPtr L)
		{
			try
			{
				return GetLocalScaleXYZ(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_collider(System.IntPtr L)
		{
			try
			{
				return get_collider(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_collider2D(System.IntPtr L)
		{
			try
			{
				return get_collider2D(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_animation(System.IntPtr L)
		{
			try
			{
				return get_animation(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_audio(System.IntPtr L)
		{
			try
			{
				return get_audio(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_get_camera(System.IntPtr L)
		{
			try
			{
				return get_camera(L);
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Registered under the Lua name GameObject: argument 1 is the name, a new empty GameObject
		/// is created in the active scene, and it is pushed as the single result. There is no
		/// receiver.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GameObject(System.IntPtr L)
		{
			string name = null;
			name = LuaInterface.LuaDLL.lua_tostring(L, 1);
			UnityEngine.GameObject obj = new UnityEngine.GameObject(name);
			LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);
			return 1;
		}
		
		/// <summary>
		/// Runs one initialisation stage per call with the same L; each stage is a separate switch
		/// arm, and any other initializeType value does nothing. SetMtLink reads back, by type, the
		/// class table that Register passes to RegisterClassTable.
		/// </summary>
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
				case (LuaInitializeType.LUA_REGISTER):
				    Register(L);
				    break;
				case (LuaInitializeType.LUA_SET_MTLINK):
				    SetMtLink(L);
					break;
				case (LuaInitializeType.LUA_ADD_TYPE_NAME):
				    // Lets LuaStringToTypeMapper resolve GameObject by name; GetComponent and its
				    // relatives use the same mapper through RequireTypeByName, and SetMtLink
				    // checks it with IsValidTypeShortName before creating the global.
				    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.GameObject));
				    break;
			}
		}
		
        /// <summary>
        /// Builds the method table for GameObject. lua_newtable pushes an empty table, and each
        /// following pair pushes a C function and stores it under a Lua name in the table at -2;
        /// each pair leaves the stack as it found it, so the table stays at -2 throughout. The Lua
        /// name is what scripts call, and for every extra_ wrapper it differs from the C# name.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // The same GameObject_ name is set again at the start of SetMtLink, so both stages run
            // under it.
            LuaInterface.LuaDLL.setCurrentMtName("GameObject_");
            LuaInterface.LuaDLL.lua_newtable(L);
            
            // Property accessors keep their get_ and set_ prefixes as Lua names; there is no
            // set_activeInHierarchy or set_activeSelf, and state changes go through SetActive
            // instead.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_activeInHierarchy);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeInHierarchy");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_activeSelf);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeSelf");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isStatic);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isStatic");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_isStatic);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isStatic");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_layer);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_layer");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_layer);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_layer");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_tag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_tag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_tag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_tag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_transform);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_transform");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SendMessage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SendMessage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetActive);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetActive");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CompareTag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CompareTag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CreatePrimitive);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CreatePrimitive");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Find);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Find");
            LuaInterface.LuaDLL.lua_pushcfunction(L, FindGameObjectsWithTag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindGameObjectsWithTag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, FindWithTag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindWithTag");
            // The constructor function is stored under GameObject, the same key as the type's
            // short name.
            LuaInterface.LuaDLL.lua_pushcfunction(L, GameObject);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GameObject");
            // From here on the Lua names drop the extra_ prefix: scripts call GetComponent, and
            // the wrapper guards the inner method with its own catch.
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_AddComponent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddComponent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentInParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentInParent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponents);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponents");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentsInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentsInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentsInParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentsInParent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindChild);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindChild");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindChildDirect);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindChildDirect");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindChildByPrefix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindChildByPrefix");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_RequireChild);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RequireChild");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_RequireComponent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RequireComponent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_RequireChildComponent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RequireChildComponent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_RenderHide);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RenderHide");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetRenderersInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetRenderersInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_SetLayer);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetLayer");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_BringUIPanelTopDepth);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BringUIPanelTopDepth");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetAudioSourceInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetAudioSourceInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindChild_NotClone);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindChild_NotClone");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindChildDirect_NotClone);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindChildDirect_NotClone");
            // Transform members are exposed directly on GameObject: these accessors work on the
            // object's transform, so Lua code can read position, parent and similar values without
            // first fetching the Transform.
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_childCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_childCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_eulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_eulerAngles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_eulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_eulerAngles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_forward);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_forward");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_forward);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_forward");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_hasChanged);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_hasChanged");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_hasChanged);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_hasChanged");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_localEulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localEulerAngles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_localEulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localEulerAngles");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_localPosition);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localPosition");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_localPosition);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localPosition");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_localRotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localRotation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_localRotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localRotation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_localScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_localScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_localToWorldMatrix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localToWorldMatrix");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_lossyScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lossyScale");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_parent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_parent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_parent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_parent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_position);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_position");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_position);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_position");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_right);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_right");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_right);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_right");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_root);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_root");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_rotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_rotation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_rotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_rotation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_up);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_up");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_set_up);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_up");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_worldToLocalMatrix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_worldToLocalMatrix");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_DetachChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DetachChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetChild);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetChild");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_SetParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetParent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_InverseTransformDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "InverseTransformDirection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_InverseTransformPoint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "InverseTransformPoint");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_IsChildOf);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IsChildOf");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_LookAt);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LookAt");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_RotateAround);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RotateAround");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_TransformDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformDirection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_TransformPoint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformPoint");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_TransformPointXYZ);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformPointXYZ");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_Translate);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Translate");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetRenderersInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetRenderersInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponents);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponents");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentsInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentsInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetAudioSourceInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetAudioSourceInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_FindDirect);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindDirect");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_EnableAllPhyRelated);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EnableAllPhyRelated");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetPosXYZ);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetPosXYZ");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetLocalPosXYZ);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetLocalPosXYZ");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetForwardXYZ);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetForwardXYZ");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetLocalScaleXYZ);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetLocalScaleXYZ");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_collider);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_collider");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_collider2D);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_collider2D");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_animation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_animation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_audio);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_audio");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_get_camera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_camera");
            
            // RegisterClassTable receives the finished table while it is still on top of the
            // stack; the pop then removes the table that lua_newtable pushed at the start.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.GameObject));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Wires up the metatables and module entries for GameObject in a fixed stack order. Each
        /// negative index below depends on exactly what the earlier steps pushed, so adding or
        /// removing a push or pop anywhere shifts every later index.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("GameObject_");
            // call metatable
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.GameObject));
            
            // GetClassTable has pushed the class table built by Register. When GetClassMetatable
            // reports a metatable for the type, that metatable is on top, and lua_setmetatable(-2)
            // attaches it to the class table and pops it.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.GameObject)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack so far: class table. This new table, the data table named further down, gets a
            // name field and a __gc entry pointing at LuaStatic.GameObjectGC, and is later passed
            // to RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_newtable(L);
            
            LuaInterface.LuaDLL.lua_pushstring(L, "GameObject");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            // Second new table; the stack is now class table, data table, this table, and the
            // lua_setmetatable below makes it the data table's metatable.
            LuaInterface.LuaDLL.lua_newtable(L);
            
            // Put static class information in the metatable.
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each lua_pushvalue(L, -4) copies a different table because every push moves the
            // stack up by one. With class, data, meta and createcstable on the stack, the first
            // copies the class table, the second the data table and the third the meta table, so
            // the call is createcstable(class, data, meta).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            
            // Three arguments, no results and no message handler; lua_pcall removes the function
            // and its arguments, leaving class, data and meta on the stack.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            
            // Set the metatable on the data table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
            // The stack is now class table, data table. The data table is stored in package.loaded
            // under UnityEngine.GameObject, so a require of that name returns it without running
            // any loader.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.GameObject");
            // The global GameObject is only created when the mapper accepts the short name;
            // otherwise only the package.loaded entry is set here.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("GameObject"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "GameObject");
            }
            // A fresh copy of the data table goes on top for RegisterUserdataMetatable, which
            // registers it for GameObject userdata.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.GameObject));
            // Removes the five entries this method left: class table, data table, package,
            // package.loaded and the copy pushed for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
		
		
		/// <summary>
		/// Argument 2 is a type name resolved through LuaStringToTypeMapper, and the component is
		/// looked up on this object only. If the name resolves to no type, ret stays null and that
		/// null is passed on, so Lua sees the same result as for a missing component. Exceptions
		/// are caught by extra_GetComponent.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponent(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			
			UnityEngine.Component ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    ret = obj.GetComponent(type);
			}
			LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
			return 1;
		}
		
		
		/// <summary>
		/// Same resolution as GetComponent, but it creates and attaches a new component of the
		/// resolved type and pushes it; a name that resolves to no type adds nothing and passes
		/// null on.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int AddComponent(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			
			UnityEngine.Component ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    ret = obj.AddComponent(type);
			}
			LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
			return 1;
		}
		
		
		/// <summary>
		/// Type name resolution as in GetComponent; returns one component or null.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponentInChildren(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			
			UnityEngine.Component ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    // The non-generic GetComponentInChildren checks this object first, then its
			    // descendants depth-first, and skips inactive objects.
			    ret = obj.GetComponentInChildren(type);
			}
			LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
			return 1;
		}
		
		
		/// <summary>
		/// Type name resolution as in GetComponent; returns one component or null.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponentInParent(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			
			UnityEngine.Component ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    // GetComponentInParent checks this object first and then walks up through its
			    // ancestors.
			    ret = obj.GetComponentInParent(type);
			}
			LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
			return 1;
		}
		
		
		/// <summary>
		/// Returns every component of the resolved type on this object as a Lua array with keys 1
		/// to n; for example three colliders become {1 = c0, 2 = c1, 3 = c2}.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponents(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = null;
			typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			UnityEngine.Component[] ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			// When the type name does not resolve, ret stays null and reading ret.Length below
			// throws after the table has been pushed; extra_GetComponents turns that into a Lua
			// error.
			if (type != null)
			{
			    ret = obj.GetComponents(type);
			}
			// push value begin
			LuaInterface.LuaDLL.lua_newtable(L);
			for (int i = 0; i < ret.Length; i++)
			{
			    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret[i]);
			    // lua_rawseti stores the value on top into the table at -2 under key i + 1 and
			    // pops it, shifting C#'s zero-based index to Lua's one-based keys without invoking
			    // metamethods.
			    LuaInterface.LuaDLL.lua_rawseti(L, -2, i+1);
			}
			// push value end
			return 1;
		}
		
		
		/// <summary>
		/// Returns all components of the resolved type on this object and its descendants as a Lua
		/// array; an unresolved type name ends the same way as in GetComponents.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponentsInChildren(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = null;
			typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			bool includeInactive = false;
			// includeInactive is only turned on when a third argument exists and is truthy; with
			// two arguments, components on inactive descendants are left out.
			if(LuaInterface.LuaDLL.lua_gettop(L) > 2 && LuaInterface.LuaDLL.lua_toboolean(L, 3))
			{
				includeInactive = true;
			}
			
			UnityEngine.Component[] ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    // Unity's GetComponentsInChildren also includes components on this object itself.
			    ret = obj.GetComponentsInChildren(type, includeInactive);
			}
			// push value begin
			LuaInterface.LuaDLL.lua_newtable(L);
			for (int i = 0; i < ret.Length; i++)
			{
			    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret[i]);
			    LuaInterface.LuaDLL.lua_rawseti(L, -2, i+1);
			}
			// push value end
			return 1;
		}
		
		
		/// <summary>
		/// Returns all components of the resolved type on this object and its ancestors as a Lua
		/// array.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetComponentsInParent(System.IntPtr L)
		{
			UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
			if (obj == null)
			{
			    LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			string typename = null;
			typename = LuaInterface.LuaDLL.lua_tostring(L, 2);
			bool flag = false;
			// flag is passed as Unity's includeInactive parameter, so a truthy third argument also
			// collects components on inactive ancestors.
			if(LuaInterface.LuaDLL.lua_gettop(L) > 2 && LuaInterface.LuaDLL.lua_toboolean(L, 3))
			{
				flag = true;
			}
			
			UnityEngine.Component[] ret = null;
			System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typename);
			if (type != null)
			{
			    ret = obj.GetComponentsInParent(type, flag);
			}
			// push value begin
			LuaInterface.LuaDLL.lua_newtable(L);
			for (int i = 0; i < ret.Length; i++)
			{
			    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret[i]);
			    LuaInterface.LuaDLL.lua_rawseti(L, -2, i+1);
			}
			// push value end
			return 1;
		}
		

        /// <summary>
        /// Sets the layer through LuaStatic.SetLayer. Argument 3 is only read when it really is a
        /// boolean, so nil, a number or a missing value keep the default recurve = true:
        /// SetLayer(obj, 5) and SetLayer(obj, 5, nil) both pass true, while SetLayer(obj, 5, false)
        /// passes false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetLayer(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                int layer = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                bool recurve = true;
                if (LuaInterface.LuaDLL.lua_isboolean(L, 3))
                {
                   recurve = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                }
                LuaInterface.LuaStatic.SetLayer(gameObj, layer, recurve);
                return 0;
            }
            catch (System.Exception e)
            {
                // The catch in these helper methods differs from wlua_error: the exception's full
                // text, stack trace included, goes to traceback and is raised with lua_error,
                // after which 1 is returned like the other error paths.
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Resolves the receiver with CheckObj and delegates the search for the path in argument 2
        /// to LuaStatic.FindChild. A miss pushes an explicit nil and still returns one value, so
        /// Lua always gets exactly one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindChild(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                string path = LuaInterface.LuaDLL.lua_tostring(L, 2);
                UnityEngine.GameObject child = LuaInterface.LuaStatic.FindChild(gameObj, path);
                if (child == null)
                {
                    LuaInterface.LuaDLL.lua_pushnil(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, child);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Receiver through CheckObj, then delegates to LuaStatic.FindChildDirect and pushes nil on
        /// a miss.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindChildDirect(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                string childName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                // includeAbandoned follows Lua truthiness, so leaving out argument 3 passes false;
                // what it changes is decided inside LuaStatic.FindChildDirect.
                bool includeAbandoned = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                UnityEngine.GameObject child = LuaInterface.LuaStatic.FindChildDirect(gameObj, childName, includeAbandoned);
                if (child == null)
                {
                    LuaInterface.LuaDLL.lua_pushnil(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, child);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Receiver through CheckObj; pathPrefix and includeAbandoned go straight to
        /// LuaStatic.FindChildByPrefix, a missing third argument passes false, and a miss pushes
        /// nil.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindChildByPrefix(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                string pathPrefix = LuaInterface.LuaDLL.lua_tostring(L, 2);
                bool includeAbandoned = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                UnityEngine.GameObject child = LuaInterface.LuaStatic.FindChildByPrefix(gameObj, pathPrefix, includeAbandoned);
                if (child == null)
                {
                    LuaInterface.LuaDLL.lua_pushnil(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, child);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// The strict form of child lookup: instead of returning nil it raises a Lua error naming
        /// the path and the receiver's hierarchy path. luaL_checkstring rejects a non-string
        /// argument 2 with a standard argument error, and Transform.Find treats slashes in path as
        /// hierarchy separators, searching from this object's transform.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RequireChild(System.IntPtr L)
        {
            UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
            string path = LuaInterface.LuaDLL.luaL_checkstring(L, 2);
            UnityEngine.Transform child = gameObj.transform.Find(path);
            if (child == null)
            {
                LuaInterface.LuaDLL.luaL_error_dotnet(L, "RequireChild failed to find child with path: {0}, on: {1}", path, UnityDebugHelper.FormatGameObjectPath(gameObj));
                // Nothing is pushed on this path, so the return after the error call reports zero
                // results.
                return 0;
            }

            LuaInterface.LuaStatic.AddGameObject2Lua(L, child.gameObject);
            return 1;
        }

        /// <summary>
        /// Requires a component of the named type directly on this object and raises a Lua error
        /// naming the type and the object's hierarchy path when none exists. When RequireTypeByName
        /// returns null, c stays null and the same error as for a missing component is raised.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RequireComponent(System.IntPtr L)
        {
            UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
            string typeName = LuaInterface.LuaDLL.luaL_checkstring(L, 2);
            System.Type component_type = LuaStringToTypeMapper.Instance.RequireTypeByName(typeName);

            UnityEngine.Component c = null;
            System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typeName);
            if (type != null)
            {
                c = gameObj.GetComponent(type);
            }
            if (c == null)
            {
                LuaInterface.LuaDLL.luaL_error_dotnet(L, "RequireComponent failed to get component with type name: {0}, on: {1}", typeName, UnityDebugHelper.FormatGameObjectPath(gameObj));
                return 0;
            }

            LuaInterface.LuaStatic.AddGameObject2Lua(L, c);
            return 1;
        }

        /// <summary>
        /// Combines RequireChild and RequireComponent: both string arguments are checked before any
        /// lookup, the child is located with Transform.Find, and the component is then sought on
        /// that child only. Each stage has its own error message, and the second reports the
        /// child's hierarchy path rather than the receiver's.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RequireChildComponent(System.IntPtr L)
        {
            UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
            string path = LuaInterface.LuaDLL.luaL_checkstring(L, 2);
            string typeName = LuaInterface.LuaDLL.luaL_checkstring(L, 3);

            UnityEngine.Transform child = gameObj.transform.Find(path);
            if (child == null)
            {
                LuaInterface.LuaDLL.luaL_error_dotnet(L, "RequireChildComponent failed to find child with path: {0}, on: {1}", path, UnityDebugHelper.FormatGameObjectPath(gameObj));
                return 0;
            }

            UnityEngine.Component c = null;
            System.Type type = LuaStringToTypeMapper.Instance.RequireTypeByName(typeName);
            if (type != null)
            {
                c = child.gameObject.GetComponent(type);
            }
            if (c == null)
            {
                LuaInterface.LuaDLL.luaL_error_dotnet(L, "RequireChildComponent failed to get component with type name: {0}, on: {1}", typeName, UnityDebugHelper.FormatGameObjectPath(child.gameObject));
                return 0;
            }

            LuaInterface.LuaStatic.AddGameObject2Lua(L, c);
            return 1;
        }

        /// <summary>
        /// Renumbers every UIPanel on this object and its descendants, inactive ones included, to
        /// consecutive depths just above depthBase while keeping their relative order, and returns
        /// the last depth used. Example: depthBase 10 and panel depths 5, 2, 7 sort to 2, 5, 7 and
        /// become 11, 12, 13, and Lua gets 13. With no panels Lua gets 10 back unchanged.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BringUIPanelTopDepth(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                // Argument 2 must be a number; lua_isnumber also accepts a string that converts to
                // a number.
                if (!LuaInterface.LuaDLL.lua_isnumber(L, 2))
                {
                    LuaInterface.LuaStatic.traceback(L, "BringUIPanelTopDepth #2 must be a integer");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                int depthBase = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                // Passing true includes panels on inactive objects, and the panel on this object
                // itself is included too.
                UIPanel[] panels = gameObj.GetComponentsInChildren<UIPanel>(true);
                System.Collections.Generic.List<UIPanel> uiPanels = new System.Collections.Generic.List<UIPanel>(panels);
                // List.Sort is not stable, so panels that start with equal depths may come out in
                // either order relative to each other.
                uiPanels.Sort(delegate(UIPanel p1, UIPanel p2)
                {
                    if (p1.depth < p2.depth)
                    {
                        return -1;
                    }
                    else if (p1.depth > p2.depth)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                });
                
                foreach (UIPanel p in uiPanels)
                {
                    // Pre-increment: the first panel gets depthBase + 1, and depthBase ends equal
                    // to the last depth assigned, which is what gets pushed.
                    p.depth = ++depthBase;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, depthBase);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Forwards the truthiness of argument 2 to LuaStatic.RenderHide for this object; a missing
        /// argument passes false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RenderHide(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                bool isHide = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                LuaInterface.LuaStatic.RenderHide(gameObj, isHide);
                return 0;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Collects renderers on this object and its descendants, inactive objects included, but
        /// keeps only those whose enabled flag is set, in a Lua array with dense keys from 1.
        /// Example: renderers [on, off, on] become {1 = first, 2 = third}, because index only
        /// advances for enabled ones while i walks the whole array.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetRenderersInChildren(System.IntPtr L)
        {
            try
            {
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                UnityEngine.Renderer[] renderers = gameObj.GetComponentsInChildren<UnityEngine.Renderer>(true);
                LuaInterface.LuaDLL.lua_newtable(L);
                int index = 0;
                int i = 0;
                while (i < renderers.Length)
                {
                    UnityEngine.Renderer r = renderers[i];
                    if (r.enabled)
                    {
                        string type = "Renderer";
                        if (r is UnityEngine.MeshRenderer)
                            type = "MeshRenderer";
                        else if (r is UnityEngine.SkinnedMeshRenderer)
                            type = "SkinnedMeshRenderer";
                        else if (r is UnityEngine.ParticleSystemRenderer)
                            type = "ParticleSystemRenderer";
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, r);
                        // Same key and value sequence as FindGameObjectsWithTag: push the value,
                        // push the key, swap them with lua_insert, then lua_settable into the
                        // table at -3.
                        LuaInterface.LuaDLL.lua_pushnumber(L, ++index);
                        LuaInterface.LuaDLL.lua_insert(L, -2);
                        LuaInterface.LuaDLL.lua_settable(L, -3);
                    }
                    ++i;
                }
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Shared body for typed child searches, overloading the one-argument
        /// GetComponentsInChildren that is registered with Lua. When typeValue is given the search
        /// uses it and argument 2 is not used; when it is null the search goes by the type-name
        /// string through LuaStatic.GetComponentsInChildren. Its only caller here is
        /// GetAudioSourceInChildren.
        /// </summary>
        private static int GetComponentsInChildren(System.IntPtr L, System.Type typeValue)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                UnityEngine.GameObject gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
                string type = LuaInterface.LuaDLL.lua_tostring(L, 2);
                bool flag = false;
                // The include flag is only read when at least three arguments were passed;
                // otherwise it stays false.
                if(count >= 3)
                {
                    flag = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                }

                UnityEngine.Component[] components = null;

                if (typeValue != null)
                {
                    components = gameObj.GetComponentsInChildren(typeValue, flag);
                }
                else
                {
                    components = LuaInterface.LuaStatic.GetComponentsInChildren(gameObj, type, flag);
                }

                LuaInterface.LuaDLL.lua_newtable(L);
                int index = 0;
                int i = 0;
                // Builds a one-based array: index is increased before each store, so the first
                // component goes under key 1.
                while (i < components.Length)
                {
                    UnityEngine.Component c = components[i];
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, c);
                    LuaInterface.LuaDLL.lua_pushnumber(L, ++index);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                    ++i;
                }
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Fixes the type to AudioSource, so any type name Lua passes as argument 2 is ignored; a
        /// truthy third argument still includes inactive descendants.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetAudioSourceInChildren(System.IntPtr L)
        {
            return LuaGameObject.GetComponentsInChildren(L, typeof(UnityEngine.AudioSource));
        }

        /// <summary>
        /// Resolves the receiver by raw userdata address rather than by CheckObj, then asks
        /// LuaStatic.FindChild_NotClone to search under its transform for the path in argument 2. A
        /// miss returns zero results, unlike FindChild, which pushes nil; in Lua both read as nil
        /// when assigned to a variable.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindChild_NotClone(System.IntPtr L)
        {
            try
            {
                // lua_touserdata gives the address of the userdata at index 1, or a null pointer
                // when argument 1 is not userdata; that address widened to long is the key looked
                // up in LuaStatic.objs.
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    // The entry is cast to GameObject; an entry of another type throws
                    // InvalidCastException, which the catch reports as a Lua error.
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    // An address missing from objs, including the null pointer from a non-userdata
                    // argument, is reported with the generic Lua traceback: text rather than
                    // nullobj call.
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string path = LuaInterface.LuaDLL.lua_tostring(L, 2);

                UnityEngine.Transform t = LuaInterface.LuaStatic.FindChild_NotClone(gameObj.transform, path);
                if (t == null)
                {
                    return 0;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, t.gameObject);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Same receiver lookup as FindChild_NotClone, delegating to
        /// LuaStatic.FindChildDirect_NotClone with the name in argument 2; a miss also returns zero
        /// results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindChildDirect_NotClone(System.IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string childName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                bool includeAbandoned = false;
                // count guards argument 3: includeAbandoned stays false unless at least three
                // arguments were passed, and then follows Lua truthiness.
                if(count >= 3)
                {
                    includeAbandoned = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                }
                

                // The helper returns a Transform, and its gameObject is what gets pushed, so Lua
                // receives a GameObject.
                UnityEngine.Transform t = LuaInterface.LuaStatic.FindChildDirect_NotClone(gameObj.transform, childName, includeAbandoned);
                if (t == null)
                {
                    return 0;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, t.gameObject);
                return 1;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Returns the world position as three plain numbers instead of one vector value, so Lua
        /// can write local x, y, z = obj:GetPosXYZ(). The receiver comes from the objs dictionary;
        /// a destroyed object makes reading transform throw, and the catch reports it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetPosXYZ(System.IntPtr L)
        {
            try
            {
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 v = gameObj.transform.position;

                LuaInterface.LuaDLL.lua_pushnumber(L, v.x);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.y);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.z);
                return 3;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Same shape as GetPosXYZ for transform.forward, the world direction of the local z axis,
        /// always of unit length; for an unrotated object it returns 0, 0, 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetForwardXYZ(System.IntPtr L)
        {
            try
            {
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 v = gameObj.transform.forward;

                LuaInterface.LuaDLL.lua_pushnumber(L, v.x);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.y);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.z);
                return 3;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Same shape as GetPosXYZ for localPosition, which is relative to the parent; for an
        /// object without a parent it equals the world position.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetLocalPosXYZ(System.IntPtr L)
        {
            try
            {
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 v = gameObj.transform.localPosition;
                LuaInterface.LuaDLL.lua_pushnumber(L, v.x);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.y);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.z);
                return 3;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Same shape as GetPosXYZ for localScale; scale inherited from ancestors is not included,
        /// get_lossyScale gives that.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetLocalScaleXYZ(System.IntPtr L)
        {
            try
            {
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 v = gameObj.transform.localScale;

                LuaInterface.LuaDLL.lua_pushnumber(L, v.x);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.y);
                LuaInterface.LuaDLL.lua_pushnumber(L, v.z);
                return 3;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Maps the local-space point in argument 2 to world space and returns it as three numbers.
        /// Unlike GetPosXYZ it checks the cast entry against null, so a destroyed object gets the
        /// nullobj call error. Example: with the object at world (1, 0, 0), no rotation and unit
        /// scale, the local point (0, 2, 0) comes back as 1, 2, 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformPointXYZ(System.IntPtr L)
        {
            try
            {
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                UnityEngine.GameObject gameObj = null;
                object target = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj =  (UnityEngine.GameObject)target;
                    if (gameObj == null)
                    {
                        LuaInterface.LuaStatic.traceback(L, "nullobj call");
                        LuaInterface.LuaDLL.lua_error(L);
                        return 1;
                    }
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                UnityEngine.Vector3 ret = gameObj.transform.TransformPoint(arg0);

                LuaInterface.LuaDLL.lua_pushnumber(L, ret.x);
                LuaInterface.LuaDLL.lua_pushnumber(L, ret.y);
                LuaInterface.LuaDLL.lua_pushnumber(L, ret.z);
                return 3;
            }
            catch(System.Exception e)
            {
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
            }
        }

        

        /// <summary>
        /// Validates four arguments in order (receiver, root bone name, numeric mask, boolean
        /// enable flag) and hands them with an optional fifth to LuaStatic.EnableAllPhyRelated. A
        /// type error pushes a bare message and calls lua_error, without going through traceback.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int EnableAllPhyRelated(System.IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);
                System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object target = null;
                UnityEngine.GameObject gameObj = null;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
                {
                    gameObj = (UnityEngine.GameObject)LuaInterface.LuaStatic.objs[ip.ToInt64()];
                }
                else
                {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (LuaInterface.LuaDLL.lua_isstring(L, 2) == false)
                {
                    LuaInterface.LuaDLL.lua_pushstring(L, "EnableAllPhyRelated: param 2 must be string(rootbone)");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string rootbone = LuaInterface.LuaDLL.lua_tostring(L, 2);

                if (LuaInterface.LuaDLL.lua_isnumber(L, 3) == false)
                {
                    LuaInterface.LuaDLL.lua_pushstring(L, "EnableAllPhyRelated: param 3 must be number(mask)");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int mask = LuaInterface.LuaDLL.lua_tointeger(L, 3);
                // Argument 4 must be a real boolean; lua_isboolean rejects nil, so the flag cannot
                // be left out.
                if (LuaInterface.LuaDLL.lua_isboolean(L, 4) == false)
                {
                    LuaInterface.LuaDLL.lua_pushstring(L, "EnableAllPhyRelated: param 4 must be bool(bEnable)");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                bool bEnable = LuaInterface.LuaDLL.lua_toboolean(L, 4);

                // include is only read when disabling and a fifth argument exists, and is false
                // whenever enabling. Example: (obj, name, mask, false, true) passes include true,
                // while (obj, name, mask, true, true) passes false.
                bool include = false;
                if(bEnable == false)
                {
                    if(count >= 5)
                    {
                        include = LuaInterface.LuaDLL.lua_toboolean(L, 5);
                    }
                }

                LuaInterface.LuaStatic.EnableAllPhyRelated(gameObj, rootbone, mask, bEnable, include);

                return 0;
            }
            catch (System.Exception e)
            {
                string msg = e.ToString();
                LuaInterface.LuaStatic.traceback(L, msg);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        
        /// <summary>
        /// Pushes the first Collider on this object, or passes null on when there is none; only the
        /// object itself is searched. This and the following component getters have no try block,
        /// so their exceptions are caught by their extra_ wrappers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_collider(System.IntPtr L)
        {
    		UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
    		if (obj == null)
    		{
    		    LuaInterface.LuaStatic.traceback(L,"nullobj call");
    		    LuaInterface.LuaDLL.lua_error(L);
    			return 1;
    		}
    		UnityEngine.Collider ret = obj.GetComponent<UnityEngine.Collider>();
    		if (ret == null)
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
    		}
    		else
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
    		}
    		return 1;
        }
        
        
        /// <summary>
        /// Same as get_collider for Collider2D; 2D colliders do not derive from Collider, so an
        /// object with only a BoxCollider2D gets null from get_collider and its collider from this
        /// one.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_collider2D(System.IntPtr L)
        {
    		UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
    		if (obj == null)
    		{
    		    LuaInterface.LuaStatic.traceback(L,"nullobj call");
    		    LuaInterface.LuaDLL.lua_error(L);
    			return 1;
    		}
    		UnityEngine.Collider2D ret = obj.GetComponent<UnityEngine.Collider2D>();
    		if (ret == null)
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
    		}
    		else
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
    		}
    		return 1;
        }
        
        
        /// <summary>
        /// Looks up the legacy Animation component; an object driven only by an Animator gets null
        /// here.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_animation(System.IntPtr L)
        {
    		UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
    		if (obj == null)
    		{
    		    LuaInterface.LuaStatic.traceback(L,"nullobj call");
    		    LuaInterface.LuaDLL.lua_error(L);
    			return 1;
    		}
    		UnityEngine.Animation ret = obj.GetComponent<UnityEngine.Animation>();
    		if (ret == null)
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
    		}
    		else
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
    		}
    		return 1;
        }
        
        
        /// <summary>
        /// Returns the first AudioSource on this object only; GetAudioSourceInChildren returns all
        /// of them, descendants included.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_audio(System.IntPtr L)
        {
    		UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
    		if (obj == null)
    		{
    		    LuaInterface.LuaStatic.traceback(L,"nullobj call");
    		    LuaInterface.LuaDLL.lua_error(L);
    			return 1;
    		}
    		UnityEngine.AudioSource ret = obj.GetComponent<UnityEngine.AudioSource>();
    		if (ret == null)
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
    		}
    		else
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
    		}
    		return 1;
        }
        
        
        /// <summary>
        /// Returns the Camera component on this object itself, not any scene camera.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_camera(System.IntPtr L)
        {
    		UnityEngine.GameObject obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.GameObject;
    		if (obj == null)
    		{
    		    LuaInterface.LuaStatic.traceback(L,"nullobj call");
    		    LuaInterface.LuaDLL.lua_error(L);
    			return 1;
    		}
    		UnityEngine.Camera ret = obj.GetComponent<UnityEngine.Camera>();
    		if (ret == null)
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
    		}
    		else
    		{
    		    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
    		}
    		return 1;
        }
        
        
        /// <summary>
        /// This and the Transform accessors below resolve the receiver the same way: the userdata
        /// address at index 1 is looked up in LuaStatic.objs, a missing entry raises a Lua error
        /// with the Lua traceback: text, and an entry that compares equal to null, including a
        /// destroyed GameObject through Unity's == overload, raises nullobj call. childCount counts
        /// direct children only.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_childCount(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    // The cast runs before this check, so a stored object of another type throws
				    // InvalidCastException and reaches the catch instead of this branch.
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.transform.childCount);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Pushes the world Euler angles as one vector value through WriteVector3ToLua, hence one
        /// result; Unity reports each angle in the 0 to 360 range, so an angle set to -90 reads
        /// back as 270.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_eulerAngles(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.eulerAngles);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Replaces the whole world rotation with the Euler angles in argument 2, in degrees, read
        /// through ReadVector3FromLua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_eulerAngles(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.eulerAngles = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// forward is the world direction of the local z axis, always of unit length.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_forward(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.forward);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Rotates the object so its z axis points along argument 2; only the direction of the
        /// vector matters, so (0, 0, 5) and (0, 0, 1) give the same rotation.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_forward(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.forward = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Unity sets hasChanged whenever the transform changes and only clears it when false is
        /// assigned, which set_hasChanged allows from Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hasChanged(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				bool ret = obj.transform.hasChanged;
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// The flag follows Lua truthiness, so calling this without a second argument clears it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hasChanged(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				
				obj.transform.hasChanged = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Euler angles relative to the parent, in degrees, pushed as one vector value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localEulerAngles(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.localEulerAngles);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
         
        /// <summary>
        /// Replaces the rotation relative to the parent from argument 2; for an object without a
        /// parent this matches set_eulerAngles.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localEulerAngles(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.localEulerAngles = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Position relative to the parent as one vector value; GetLocalPosXYZ returns the same
        /// data as three numbers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localPosition(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.localPosition);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Moves the object relative to its parent; children move with it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localPosition(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.localPosition = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// The Quaternion is pushed through AddGameObject2Lua as an object value, not through a
        /// vector writer like the Vector3 getters, so Lua receives a wrapped Quaternion.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localRotation(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				
				LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform.localRotation);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// A nil argument 2 skips CheckObj and assigns default(Quaternion) as it stands; any other
        /// value goes through CheckObj as a Quaternion, which writes it into v through the out
        /// parameter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localRotation(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Quaternion v;
				v = default(UnityEngine.Quaternion);
				if (!LuaInterface.LuaDLL.lua_isnil(L, 2))
				{
					LuaInterface.LuaStatic.CheckObj<UnityEngine.Quaternion>(L, 2, out v);
				}
				
				obj.transform.localRotation = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Scale relative to the parent, as one vector value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localScale(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.localScale);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Scale multiplies down the hierarchy, so the world size of every child changes with it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localScale(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.localScale = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// The Matrix4x4 is pushed through AddGameObject2Lua like the quaternion getters; it maps
        /// local points to world space and is the inverse of get_worldToLocalMatrix.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localToWorldMatrix(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				
				LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform.localToWorldMatrix);
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// World scale accumulated from all ancestors, only approximate when a rotated parent is
        /// scaled unevenly; Lua gets only a getter for it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lossyScale(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.lossyScale);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Pushes the parent's GameObject rather than its Transform, so the result can be used with
        /// every other method here; an object at the root passes null on.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_parent(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Transform v;
				v = default(UnityEngine.Transform);
				v = obj.transform.parent;
				LuaInterface.LuaStatic.AddGameObject2Lua(L, v != null ? v.gameObject : null);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Argument 2 may be nil to move the object to the scene root, or a GameObject whose
        /// transform becomes the parent. Assigning Transform.parent keeps world position, rotation
        /// and scale, so local values change; SetParent with a false third argument keeps local
        /// values instead.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_parent(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Transform v;
				v = default(UnityEngine.Transform);
				if (LuaInterface.LuaDLL.lua_isnil(L, 2))
				{
				    v = null;
				}
				else
				{
					UnityEngine.GameObject gameobject = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 2);
					v = gameobject.transform;
				}
				obj.transform.parent = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// World position as one vector value; GetPosXYZ returns the same three numbers separately.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_position(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.position);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Moves the object in world space from argument 2; its localPosition is recomputed from
        /// the parent.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_position(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.position = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// World direction of the local x axis, as one vector value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_right(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.right);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Rotates the object so its x axis points along argument 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_right(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.right = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Pushes the GameObject at the top of this object's hierarchy; for an object with no
        /// parent that is the object itself.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_root(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				if (obj.transform.root == null)
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform.root.gameObject);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// World rotation, pushed as a wrapped Quaternion like get_localRotation.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_rotation(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				
				LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform.rotation);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Same argument handling as set_localRotation, including the nil case, but replaces the
        /// world rotation.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_rotation(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Quaternion v;
				v = default(UnityEngine.Quaternion);
				if (!LuaInterface.LuaDLL.lua_isnil(L, 2))
				{
					LuaInterface.LuaStatic.CheckObj<UnityEngine.Quaternion>(L, 2, out v);
				}
				
				obj.transform.rotation = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// World direction of the local y axis, as one vector value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_up(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.transform.up);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Rotates the object so its y axis points along argument 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_up(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				obj.transform.up = v;
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Maps world points into this object's local space; pushed through AddGameObject2Lua like
        /// get_localToWorldMatrix.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_worldToLocalMatrix(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				
				LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.transform.worldToLocalMatrix);
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Moves every direct child of this object to the scene root; it takes no arguments besides
        /// the receiver and returns nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DetachChildren(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				obj.transform.DetachChildren();
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// The index in argument 2 is passed to Transform.GetChild unchanged, so it is zero-based
        /// even though Lua arrays start at 1: index 0 returns the first child. An index outside 0
        /// to childCount - 1 makes GetChild throw, and the catch reports it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetChild(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				int v = 0;
				v = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				UnityEngine.Transform ret = obj.transform.GetChild(v);
				if (ret == null)
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret.gameObject);
				}
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Unlike set_parent this takes an explicit worldPositionStays in argument 3, read with
        /// lua_toboolean, so a missing argument means false, the opposite of Unity's own default.
        /// When OptObj yields null or a destroyed GameObject, the p ? test through
        /// UnityEngine.Object's bool conversion is false and the object is moved to the root.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetParent(System.IntPtr L)
        {
				
				UnityEngine.GameObject obj = (UnityEngine.GameObject)LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 1);
				UnityEngine.GameObject p = (UnityEngine.GameObject)LuaInterface.LuaStatic.OptObj<UnityEngine.GameObject>(L, 2);
                bool worldPositionStays = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				
				obj.transform.SetParent(p ? p.transform : null, worldPositionStays);
				
				return 0;
        }
        
        
        
        /// <summary>
        /// Converts the world direction in argument 2 to local space; rotation applies but position
        /// and scale do not. Example: with the object turned 90 degrees about y, world direction
        /// (1, 0, 0) becomes local (0, 0, 1).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InverseTransformDirection(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 ret;
				ret = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				ret = obj.transform.InverseTransformDirection(v);
				LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Converts the world point in argument 2 to local space, undoing position, rotation and
        /// scale. Example: with the object at (5, 0, 0), no rotation and scale 2, world point (9,
        /// 0, 0) becomes local (2, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InverseTransformPoint(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 ret;
				ret = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				ret = obj.transform.InverseTransformPoint(v);
				LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Pushes whether this object's transform lies anywhere under the transform of the
        /// GameObject in argument 2; Unity also answers true when both are the same object. A nil
        /// argument 2 leaves gameobject null, so reading its transform throws and the catch reports
        /// a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IsChildOf(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.GameObject gameobject = null;
				if (!LuaInterface.LuaDLL.lua_isnil(L, 2))
				{
					LuaInterface.LuaStatic.CheckObj<UnityEngine.GameObject>(L, 2, out gameobject);
				}
				
				bool ret = obj.transform.IsChildOf(gameobject.transform);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Turns the object so its forward axis points at the world position in argument 2, using
        /// argument 3 as the world up hint; both vectors are read on every call.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int LookAt(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 worldPosition;
				worldPosition = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				worldPosition = v;
				UnityEngine.Vector3 worldUp;
				worldUp = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v1;
				v1 = default(UnityEngine.Vector3);
				v1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				worldUp = v1;
				
				obj.transform.LookAt(worldPosition, worldUp);
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Rotate(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 eulerAngles;
				eulerAngles = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				eulerAngles = v;
				UnityEngine.Space relativeTo;
				relativeTo = default(UnityEngine.Space);
				relativeTo = (UnityEngine.Space)LuaInterface.LuaDLL.lua_tointeger(L, 3);
				obj.transform.Rotate(eulerAngles, relativeTo);
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        
        /// <summary>
        /// Rotates about the world axis in argument 3 through the point in argument 2 by argument 4
        /// degrees, moving the position as well as the rotation. Example: an object at (1, 0, 0)
        /// turned 180 degrees around point (0, 0, 0) on axis (0, 1, 0) ends at (-1, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RotateAround(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 point;
				point = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				point = v;
				UnityEngine.Vector3 axis;
				axis = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v1;
				v1 = default(UnityEngine.Vector3);
				v1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				axis = v1;
				System.Single angle = 0;
				// lua_tonumber yields a double, narrowed to float for Unity.
				angle = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				obj.transform.RotateAround(point, axis, angle);
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Converts the local direction in argument 2 to world space using rotation only; with the
        /// object turned 90 degrees about y, local (0, 0, 1) becomes world (1, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformDirection(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 direction;
				direction = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				direction = v;
				UnityEngine.Vector3 ret;
				ret = default(UnityEngine.Vector3);
				ret = obj.transform.TransformDirection(direction);
				LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Converts the local point in argument 2 to world space using position, rotation and scale
        /// and pushes one vector value; TransformPointXYZ does the same but returns three numbers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformPoint(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 position;
				position = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				position = v;
				UnityEngine.Vector3 ret;
				ret = default(UnityEngine.Vector3);
				ret = obj.transform.TransformPoint(position);
				LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
				
				return 1;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Moves the object by the vector in argument 2. Argument 3 is cast straight to Space, and
        /// a missing argument reads as 0, which is Space.World, while Unity's own Translate
        /// defaults to Space.Self. Example: with the object turned 90 degrees about y, a
        /// translation of (0, 0, 1) in World moves it along world z, whereas Self moves it along
        /// world x.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Translate(System.IntPtr L)
        {
			try
			{
				System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
				UnityEngine.GameObject obj = null;
				object target = null;
				if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
				{
				    obj = (UnityEngine.GameObject)target;
				    if (obj == null)
				    {
				        LuaInterface.LuaStatic.traceback(L,"nullobj call");
				        LuaInterface.LuaDLL.lua_error(L);
				        return 1;
				    }
				}
				else
				{
				    LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				UnityEngine.Vector3 translation;
				translation = default(UnityEngine.Vector3);
				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				translation = v;
				UnityEngine.Space relativeTo;
				relativeTo = default(UnityEngine.Space);
				relativeTo = (UnityEngine.Space)LuaInterface.LuaDLL.lua_tointeger(L, 3);
				
				obj.transform.Translate(translation, relativeTo);
				
				return 0;
			}
			catch(System.Exception e)
			{
				string msg = e.ToString();
				LuaInterface.LuaStatic.traceback(L, msg);
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
        }
        
        
        /// <summary>
        /// Looks up argument 2 with Transform.Find under this object's transform, so a
        /// slash-separated path reaches deeper descendants and inactive children are found too. A
        /// miss passes null on rather than raising, unlike RequireChild. Exceptions are caught by
        /// extra_FindDirect.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindDirect(System.IntPtr L)
        {
            System.IntPtr ip = LuaInterface.LuaDLL.lua_touserdata(L, 1);
            UnityEngine.GameObject gameObject = null;
            object target = null;
            if (LuaInterface.LuaStatic.objs.TryGetValue(ip.ToInt64(), out target))
            {
                gameObject =  (UnityEngine.GameObject)target;
				if (gameObject == null)
				{
			    	LuaInterface.LuaStatic.traceback(L,"nullobj call");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
            }
            else
            {
			    	LuaInterface.LuaStatic.traceback(L,"Lua traceback:");
			    	LuaInterface.LuaDLL.lua_error(L);
					return 1;
            }
            string childName = null;
            childName = LuaInterface.LuaDLL.lua_tostring(L, 2);
            
            UnityEngine.Transform child = gameObject.transform.Find(childName);
            if (child == null)
            {
			    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);

            }
            else
            {
			    LuaInterface.LuaStatic.AddGameObject2Lua(L, child.gameObject);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Refers to the same Dictionary instance as LuaInterface.LuaStatic.objs, keyed by userdata
        /// address, so entries added or removed through either name are seen through both.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
