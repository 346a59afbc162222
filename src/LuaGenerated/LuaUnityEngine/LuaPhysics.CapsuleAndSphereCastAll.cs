/*
 * Exposes UnityEngine.Physics capsule and sphere sweep queries to Lua as native callbacks on the
 * partial LuaPhysics class. Each callback reads its arguments from fixed stack positions in the
 * Lua state L, calls one Unity overload, pushes one result and returns 1, so Lua sees a single
 * return value. The *All callbacks return the hits as a 1-based Lua array, with each element
 * pushed by AddGameObject2Lua. The NonAlloc callbacks build a RaycastHit buffer from a Lua table
 * argument and push only the integer hit count. An exception thrown while reading arguments or
 * querying physics is passed to wlua_error rather than escaping into the native Lua caller.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
	public partial class LuaPhysics
	{
		/// <summary>
		/// MonoPInvokeCallback lets ahead-of-time runtimes such as IL2CPP give this static method a
		/// native entry point, so Lua can call it through a lua_CFunction pointer. Expected
		/// arguments: 1 point1, 2 point2, 3 radius, 4 direction, 5 maxDistance, matching the
		/// five-parameter CapsuleCastAll overload.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastAll_3(IntPtr L)
		{
			// Every step sits inside the try so that a failed read or cast becomes a Lua error
			// instead of unwinding through native Lua frames.
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				// lua_tonumber yields a double, and the cast narrows it to the float that Unity
				// expects.
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.CapsuleCastAll(point1, point2, radius, direction, maxDistance);
				int i = 0;
				// The result table is pushed above the arguments and stays at relative index -3
				// while each key/value pair is pushed on top of it.
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					// Pushes the Lua value for this hit, so the top of the stack is now table,
					// value.
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					// i is incremented before it is pushed, so keys start at 1 as Lua arrays
					// expect; three hits give keys 1, 2 and 3.
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					// Moves the key beneath the value, giving table, key, value, which is the
					// order lua_settable needs.
					LuaInterface.LuaDLL.lua_insert(L, -2);
					// Sets table[key] = value and pops both, so the table is back on top for the
					// next hit; when there are no hits the table stays empty.
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				// Returning 1 tells Lua to take the top stack value, the hit table, as the only
				// result.
				return 1;
			}
			catch(Exception e)
			{
				// The value returned by wlua_error is passed straight back as the callback's
				// result.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Same as CapsuleCastAll_3 without maxDistance: four arguments (point1, point2, radius,
		/// direction), so Unity's default distance applies.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastAll_4(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.CapsuleCastAll(point1, point2, radius, direction);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Expects eight arguments: point1, point2, radius, direction, a Lua table of hits at 5,
		/// maxDistance, layerMask and queryTriggerInteraction. Lua receives only the hit count.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastNonAlloc(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				UnityEngine.RaycastHit[] results = null;
                // The buffer passed to Unity is built from the Lua table at stack index 5, one
                // element per array slot.
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // lua_objlen is read once, before the loop, as the table's sequence length; it
                // sets both the loop bound and the buffer size.
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 5), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					// Pushes the 1-based key index + 1, and gettable then replaces it with
					// table[key]. Index 5 is absolute, so these pushes do not shift it.
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 5);
					// A nil slot becomes a default RaycastHit, so one array element is still added
					// for every counted position.
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						// The object from GetObj is unboxed as a RaycastHit; a value of any other
						// type makes the cast throw, and the catch turns that into a Lua error.
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					// Pops the element so that only the arguments stay on the stack and the
					// absolute indices remain valid on the next pass.
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				// The array length equals the table length, and Unity records at most that many
				// hits. A table with 4 entries caps hitCount at 4, and an empty table gives a
				// zero-length buffer.
				results = resultList.ToArray();
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int layerMask = 0;
				// The layer mask is read as an integer bitmask of layers and then narrowed to int.
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 7);
				UnityEngine.QueryTriggerInteraction queryTriggerInteraction = UnityEngine.QueryTriggerInteraction.UseGlobal;
				// The UseGlobal initializer is always overwritten here, because the integer is
				// cast straight to the enum; Lua must pass the enum's numeric value.
				queryTriggerInteraction = (UnityEngine.QueryTriggerInteraction)LuaInterface.LuaDLL.lua_tointeger(L, 8);
				int hitCount = UnityEngine.Physics.CapsuleCastNonAlloc(point1, point2, radius, direction, results, maxDistance, layerMask, queryTriggerInteraction);
				// The count is the single result pushed to Lua; the hits Unity wrote are held in
				// the C# results array.
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				// Any exception from unboxing or from the query ends here and is reported through
				// wlua_error.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Seven arguments, the same layout as CapsuleCastNonAlloc minus queryTriggerInteraction,
		/// so Unity's default trigger handling applies.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastNonAlloc_2(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				UnityEngine.RaycastHit[] results = null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 5), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 5);
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				results = resultList.ToArray();
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int layerMask = 0;
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 7);
				// The buffer is built exactly as in CapsuleCastNonAlloc, so the returned count is
				// again capped by the length of the Lua table.
				int hitCount = UnityEngine.Physics.CapsuleCastNonAlloc(point1, point2, radius, direction, results, maxDistance, layerMask);
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Six arguments: point1, point2, radius, direction, the hit table at 5 and maxDistance.
		/// Unity's default layer mask and trigger handling apply.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastNonAlloc_3(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				UnityEngine.RaycastHit[] results = null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 5), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 5);
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				results = resultList.ToArray();
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int hitCount = UnityEngine.Physics.CapsuleCastNonAlloc(point1, point2, radius, direction, results, maxDistance);
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Five arguments: point1, point2, radius, direction and the hit table at 5. Only the
		/// buffer bounds the query.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CapsuleCastNonAlloc_4(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 point1 = new UnityEngine.Vector3();
				point1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				UnityEngine.Vector3 point2 = new UnityEngine.Vector3();
				point2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				UnityEngine.Vector3 direction = new UnityEngine.Vector3();
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
				UnityEngine.RaycastHit[] results = null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 5), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 5);
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				results = resultList.ToArray();
				// With no maxDistance passed, Unity's default distance is used, and the count
				// returned is still at most the table length.
				int hitCount = UnityEngine.Physics.CapsuleCastNonAlloc(point1, point2, radius, direction, results);
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Five arguments: origin, radius, direction, maxDistance and layerMask. The hits are
		/// returned as a 1-based Lua array, built the same way as in the capsule callbacks.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll(IntPtr L)
		{
			try
			{
				// Declared without an initializer; the assignment on the next line satisfies C#'s
				// definite-assignment rule.
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				float maxDistance;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				int layerMask;
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 5);
				// Unity returns a new array, so its length alone sets how many table entries are
				// written.
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(origin, radius, direction, maxDistance, layerMask);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Four arguments: origin, radius, direction and maxDistance, with Unity's default layer
		/// mask.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_2(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				float maxDistance;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(origin, radius, direction, maxDistance);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Three arguments: origin, radius and direction; Unity's defaults apply to distance and
		/// layer mask.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_3(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				// The loop below turns however many hits come back into table keys 1..n.
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(origin, radius, direction);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Six arguments: origin, radius, direction, maxDistance, layerMask and
		/// queryTriggerInteraction, the last given as the enum's integer value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_4(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				float maxDistance;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				int layerMask;
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 5);
				UnityEngine.QueryTriggerInteraction queryTriggerInteraction = UnityEngine.QueryTriggerInteraction.UseGlobal;
				// The integer is cast directly to QueryTriggerInteraction, so the UseGlobal
				// initializer never reaches the call.
				queryTriggerInteraction = (UnityEngine.QueryTriggerInteraction)LuaInterface.LuaDLL.lua_tointeger(L, 6);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(origin, radius, direction, maxDistance, layerMask, queryTriggerInteraction);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Ray form with four arguments: ray, radius, maxDistance and layerMask. The ray comes from
		/// a Lua object, not from separate vectors.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_5(IntPtr L)
		{
			try
			{
				UnityEngine.Ray ray = new UnityEngine.Ray();
				// A missing or nil first argument gives a default-valued Ray rather than an error,
				// and the sweep then runs with that default ray.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
				{
					// GetObj returns an object that is unboxed as a Ray; a value of another type
					// throws, and the catch reports it to Lua.
					ray = (UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
				}
				else
				{
					ray = new UnityEngine.Ray();
				}
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int layerMask = 0;
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 4);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(ray, radius, maxDistance, layerMask);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Ray form with three arguments: ray, radius and maxDistance, with Unity's default layer
		/// mask.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_6(IntPtr L)
		{
			try
			{
				UnityEngine.Ray ray = new UnityEngine.Ray();
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
				{
					ray = (UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
				}
				else
				{
					ray = new UnityEngine.Ray();
				}
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				// The result array is copied into a 1-based Lua table exactly as in the other *All
				// callbacks.
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(ray, radius, maxDistance);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Ray form with two arguments: ray and radius. Unity's defaults cover distance, layer mask
		/// and trigger handling.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_7(IntPtr L)
		{
			try
			{
				UnityEngine.Ray ray = new UnityEngine.Ray();
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
				{
					ray = (UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
				}
				else
				{
					ray = new UnityEngine.Ray();
				}
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(ray, radius);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Ray form with five arguments: ray, radius, maxDistance, layerMask and
		/// queryTriggerInteraction as an integer enum value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastAll_8(IntPtr L)
		{
			try
			{
				UnityEngine.Ray ray = new UnityEngine.Ray();
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
				{
					ray = (UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
				}
				else
				{
					ray = new UnityEngine.Ray();
				}
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int layerMask = 0;
				layerMask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 4);
				UnityEngine.QueryTriggerInteraction queryTriggerInteraction = UnityEngine.QueryTriggerInteraction.UseGlobal;
				queryTriggerInteraction = (UnityEngine.QueryTriggerInteraction)LuaInterface.LuaDLL.lua_tointeger(L, 5);
				UnityEngine.RaycastHit[] hits = UnityEngine.Physics.SphereCastAll(ray, radius, maxDistance, layerMask, queryTriggerInteraction);
				int i = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(UnityEngine.RaycastHit hit in hits)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, hit);
					i++;
					LuaInterface.LuaDLL.lua_pushnumber(L, i);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Six arguments: origin, radius, direction, a hit table at 4, maxDistance and layermask.
		/// The result is the hit count, as in the capsule NonAlloc callbacks.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastNonAlloc(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				UnityEngine.RaycastHit[] results = null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // The table sits at stack index 4 here because the sphere form has only three
                // leading arguments, one fewer than the capsule form.
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 4), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 4);
					// Nil slots become default RaycastHit values, so the buffer length always
					// equals the counted table length.
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					// The pop keeps the stack balanced, so the absolute index 4 still refers to
					// the table on the next pass.
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				results = resultList.ToArray();
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				int layermask = 0;
				layermask = (int)LuaInterface.LuaDLL.lua_tointeger(L, 6);
				// Unity records no more hits than results.Length; a table of 10 entries allows at
				// most 10.
				int hitCount = UnityEngine.Physics.SphereCastNonAlloc(origin, radius, direction, results, maxDistance, layermask);
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Five arguments: origin, radius, direction, the hit table at 4 and maxDistance, with
		/// Unity's default layer mask.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SphereCastNonAlloc_2(IntPtr L)
		{
			try
			{
				UnityEngine.Vector3 origin;
				origin = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				float radius = 0;
				radius = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 direction;
				direction = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
				UnityEngine.RaycastHit[] results = null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> resultList = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                for (int count = LuaInterface.LuaDLL.lua_objlen(L, 4), index = 0; index < count; index++)
                {
					UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
					LuaInterface.LuaDLL.lua_pushinteger(L, index + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 4);
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						hit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						hit = new UnityEngine.RaycastHit();
					}
					LuaInterface.LuaDLL.lua_pop(L, 1);
					resultList.Add(hit);
				}
				results = resultList.ToArray();
				float maxDistance = 0;
				maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				// The count pushed next is the only value Lua receives from this call.
				int hitCount = UnityEngine.Physics.SphereCastNonAlloc(origin, radius, direction, results, maxDistance);
				LuaInterface.LuaDLL.lua_pushinteger(L, hitCount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
	}
}
