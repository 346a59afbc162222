/*
 * Makes ECSkill objects usable from Lua through static lua_CFunction callbacks. Each callback
 * finds the skill at stack slot 1 and then does one of three things: it pushes a property value,
 * writes slot 2 into a property, or answers a query about the skill's performs, force parameters
 * or move/jump data. The skill is found in one of two ways: through Funcs.GetObj, or by looking up
 * the userdata address in the shared LuaStatic.objs dictionary. Initialize runs setup in phases.
 * Register builds a table of the callbacks under their Lua names. SetMtLink builds the class
 * metatable, links it through the Lua function createcstable and publishes it in package.loaded.
 * The get_/set_ accessors and the extra_ wrappers hand any exception to wlua_error.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Has only static members and keeps no state of its own; its one field aliases LuaStatic.objs.
    /// </summary>
    public class LuaECSkill
    {
        /// <summary>
        /// Used by every get_/set_ accessor. The skill comes from slot 1 through Funcs.GetObj, and
        /// the as-cast gives null both when nothing is found and when the object has another type.
        /// In either case a traceback tagged "nullobj call" is logged and lua_error is raised,
        /// before the caller touches any member.
        /// </summary>
        static ECSkill CheckSelf(IntPtr L)
        {
            // Slot 1 is the receiver because Lua passes the object first for calls written as
            // skill:get_ID() or skill:set_ID(v).
            ECSkill self = Funcs.GetObj(L, 1) as ECSkill;
            if (self == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
            }
            return self;
        }

        /// <summary>
        /// Used by the perform and force-parameter queries. It reads slot 1 as a raw userdata
        /// address and looks up that address, as a 64-bit integer, in objs. On a miss it logs a
        /// traceback and raises a Lua error. On a hit the direct cast throws InvalidCastException
        /// if the stored object is not an ECSkill, and the extra_ wrapper that called it turns that
        /// exception into a Lua error.
        /// </summary>
        static ECSkill FindSelf(IntPtr L)
        {
            IntPtr ptr = LuaDLL.lua_touserdata(L, 1);
            object obj = null;
            // TryGetValue keeps a missing key from throwing, unlike the objs[...] indexer used by
            // GetID, GetName and the other direct lookups below.
            if (LuaStatic.objs.TryGetValue(ptr.ToInt64(), out obj))
            {
                return (ECSkill)obj;
            }
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return null;
        }

        /// <summary>
        /// Reads the optional integer argument at slot 2 used by GetPerform, ContainsPerform,
        /// GetNextPerform, GetMoveJumpInfo and GetGfxAddonDelayTime. An explicit nil skips
        /// lua_tointeger and leaves the result at 0, so skill:GetPerform(nil) asks for index 0.
        /// </summary>
        static int ReadIndex(IntPtr L)
        {
            int index = 0;
            if (!LuaDLL.lua_isnil(L, 2))
            {
                index = LuaDLL.lua_tointeger(L, 2);
            }
            return index;
        }

        /// <summary>
        /// Getter registered as get_StartByClient; it pushes the flag as a Lua boolean. Like each
        /// get_ callback it returns 1, the number of results Lua receives. An exception thrown in
        /// the body goes to wlua_error, whose return value becomes the callback's result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_StartByClient(IntPtr L)
        {
            try
            {
                // CheckSelf has already raised a Lua error for a missing or wrongly typed receiver
                // by this point.
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.StartByClient);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same pattern as get_StartByClient, for UpdateByClient.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_UpdateByClient(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.UpdateByClient);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same pattern as get_StartByClient, for StopByClient.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_StopByClient(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.StopByClient);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes ID as a Lua integer. GetID further down returns the same value but resolves the
        /// skill through the objs indexer instead of CheckSelf.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ID(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.ID);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Setter: the receiver is slot 1 and the new value is slot 2, matching skill:set_ID(v). It
        /// returns 0 because it pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ID(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.ID = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes Name with lua_pushstring; GetName returns the same value by the direct objs
        /// lookup.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Name(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushstring(L, gen_to_be_invoked.Name);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Slot 2 is converted with lua_tostring and assigned to Name as it is.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Name(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.Name = LuaDLL.lua_tostring(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Builds a new 1-based Lua array from PerformList on each call. Adding or removing entries
        /// in the returned table leaves PerformList unchanged; to replace the list, use
        /// set_PerformList.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_PerformList(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// gen_i counts the elements already stored, so the keys run 1, 2, 3 as Lua arrays
				// expect, while the C# list is 0-based.
				int gen_i = 0;
				LuaDLL.lua_newtable(L);
				
				foreach(ECPerform gen_e in gen_to_be_invoked.PerformList)
				{
				    if(gen_e==null)
					{
					    LuaStatic.AddGameObject2Lua(L,null);
					}
					else
					{
					    LuaStatic.AddGameObject2Lua(L,gen_e);
					}
					gen_i++;
					// Stack trace for one element: [t, e] after the push, then [t, e, 1], then
					// lua_insert(-2) gives [t, 1, e], and lua_settable(-3) stores t[1] = e and
					// pops both. Only t remains, ready for the next element or the return.
					LuaDLL.lua_pushnumber(L, gen_i);
					LuaDLL.lua_insert(L,-2);
					LuaDLL.lua_settable(L,-3);                    
				}
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Replaces PerformList with a new list built from the Lua array at slot 2. The old list
        /// object is not modified, only dropped from the property.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_PerformList(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// The new list is assigned before any entry is read. If a cast fails partway, the
				// skill keeps the list holding the entries added up to that point.
				gen_to_be_invoked.PerformList = new System.Collections.Generic.List<ECPerform>();
				// lua_objlen gives the array length of the table, so for {a, b, c} gen_len is 3.
				// Keys 1..3 then fill list positions 0..2.
				int gen_len = LuaDLL.lua_objlen(L, 2);
				for(int gen_i = 0; gen_i < gen_len; gen_i++)
				{
					ECPerform gen_e;
					LuaDLL.lua_pushinteger(L, gen_i + 1);
					LuaDLL.lua_gettable(L, 2);
					// A nil entry becomes a null element rather than being skipped, so Lua
					// position i still maps to list position i - 1.
					if(!LuaDLL.lua_isnoneornil(L, -1))
					{
					    // The direct cast throws InvalidCastException when the entry is some other
					    // object. The catch below turns it into a Lua error.
					    gen_e = (ECPerform)Funcs.GetObj(L, -1);
					}
					else
					{
					    gen_e=null;
					}
					// Pops the value fetched by lua_gettable so the table stays at slot 2 and the
					// stack depth is the same on each iteration.
					LuaDLL.lua_pop(L, 1);
					gen_to_be_invoked.PerformList.Add(gen_e);
				}
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Reads the PerformCount property. GetPerformCount further down reports PerformList.Count
        /// instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_PerformCount(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.PerformCount);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Writes only the PerformCount property; this callback leaves PerformList as it is.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_PerformCount(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.PerformCount = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same table-building steps as get_PerformList, applied to SkillMoveJumpInfoList.
        /// GetMoveJumpInfo searches this list by PerformIdx.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_SkillMoveJumpInfoList(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				int gen_i = 0;
				LuaDLL.lua_newtable(L);
				
				foreach(ECSkillMoveJumpInfo gen_e in gen_to_be_invoked.SkillMoveJumpInfoList)
				{
				    if(gen_e==null)
					{
					    LuaStatic.AddGameObject2Lua(L,null);
					}
					else
					{
					    LuaStatic.AddGameObject2Lua(L,gen_e);
					}
					gen_i++;
					LuaDLL.lua_pushnumber(L, gen_i);
					LuaDLL.lua_insert(L,-2);
					LuaDLL.lua_settable(L,-3);                    
				}
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same replace-then-fill steps as set_PerformList: nil entries become null, and a failed
        /// cast leaves a partly filled list in place.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_SkillMoveJumpInfoList(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.SkillMoveJumpInfoList = new System.Collections.Generic.List<ECSkillMoveJumpInfo>();
				int gen_len = LuaDLL.lua_objlen(L, 2);
				for(int gen_i = 0; gen_i < gen_len; gen_i++)
				{
					ECSkillMoveJumpInfo gen_e;
					LuaDLL.lua_pushinteger(L, gen_i + 1);
					LuaDLL.lua_gettable(L, 2);
					if(!LuaDLL.lua_isnoneornil(L, -1))
					{
					    gen_e = (ECSkillMoveJumpInfo)Funcs.GetObj(L, -1);
					}
					else
					{
					    gen_e=null;
					}
					LuaDLL.lua_pop(L, 1);
					gen_to_be_invoked.SkillMoveJumpInfoList.Add(gen_e);
				}
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// TTL is a float here and is widened to a Lua number when pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_TTL(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushnumber(L, gen_to_be_invoked.TTL);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// The Lua number is narrowed to float, so 0.1 is stored as the nearest float and reads
        /// back through get_TTL as about 0.100000001.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_TTL(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.TTL = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Returns the strings as a new 1-based table. GetForceParams returns the same strings as
        /// separate results instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ForceParams(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				int gen_i = 0;
				LuaDLL.lua_newtable(L);
				
				foreach(String gen_e in gen_to_be_invoked.ForceParams)
				{
				    // Strings are pushed directly as Lua strings, not wrapped through
				    // AddGameObject2Lua like the object lists.
				    LuaDLL.lua_pushstring(L, gen_e);
					gen_i++;
					LuaDLL.lua_pushnumber(L, gen_i);
					LuaDLL.lua_insert(L,-2);
					LuaDLL.lua_settable(L,-3);                    
				}
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Rebuilds ForceParams from the Lua array at slot 2, using the same length and key scheme
        /// as set_PerformList.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ForceParams(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.ForceParams = new System.Collections.Generic.List<String>();
				int gen_len = LuaDLL.lua_objlen(L, 2);
				for(int gen_i = 0; gen_i < gen_len; gen_i++)
				{
					String gen_e;
					LuaDLL.lua_pushinteger(L, gen_i + 1);
					LuaDLL.lua_gettable(L, 2);
					
                    // Unlike the object lists, entries go through lua_tostring with no nil test
                    // before it.
                    gen_e = LuaDLL.lua_tostring(L, -1);
					LuaDLL.lua_pop(L, 1);
					gen_to_be_invoked.ForceParams.Add(gen_e);
				}
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes Rank as a Lua integer; GetRank returns the same value by direct lookup.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Rank(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.Rank);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Rank(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.Rank = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes CtrlRank as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CtrlRank(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.CtrlRank);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CtrlRank(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.CtrlRank = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// The enum is pushed as its underlying integer, so Lua compares it against plain numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Class(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.Class);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Casting an int to an enum in C# does no range check, so any integer from Lua is stored,
        /// including one that matches no declared member.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Class(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.Class = (e_SkillClass)LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Enum pushed as an integer, as in get_Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_TimeType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.TimeType);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same unchecked integer-to-enum conversion as set_Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_TimeType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.TimeType = (e_SkillTimeType)LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AttackType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.AttackType);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same unchecked integer-to-enum conversion as set_Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AttackType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.AttackType = (e_SkillTarget_Type)LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ChangeSelfPosType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.ChangeSelfPosType);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same unchecked integer-to-enum conversion as set_Class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ChangeSelfPosType(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.ChangeSelfPosType = (e_ChangeSelfPos_Type)LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes Type as an integer; GetSkillType returns the same value through the direct objs
        /// lookup.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Type(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.Type);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Type(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Same unchecked integer-to-enum conversion as set_Class.
				gen_to_be_invoked.Type = (e_Skill_Type)LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CastInCtrl(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.CastInCtrl);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// lua_toboolean follows Lua truthiness: only nil and false give false. So
        /// set_CastInCtrl(0) stores true, and calling it with no value stores false.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CastInCtrl(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.CastInCtrl = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CanPushMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.CanPushMove);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Same Lua-truthiness conversion as set_CastInCtrl.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CanPushMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.CanPushMove = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ChangeSelfPos(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.ChangeSelfPos);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ChangeSelfPos(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.ChangeSelfPos = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Pushes ChangeSelfPosPerformIdx as a plain integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ChangeSelfPosPerformIdx(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.ChangeSelfPosPerformIdx);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ChangeSelfPosPerformIdx(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.ChangeSelfPosPerformIdx = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Float property widened to a Lua number on read.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_DistToDestRatio(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushnumber(L, gen_to_be_invoked.DistToDestRatio);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_DistToDestRatio(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Narrowed from a Lua number to float, as in set_TTL.
				gen_to_be_invoked.DistToDestRatio = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// GetDistanceRange returns this value together with MaxDisplace in one call.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_MinDisplace(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushnumber(L, gen_to_be_invoked.MinDisplace);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_MinDisplace(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Narrowed from a Lua number to float, as in set_TTL.
				gen_to_be_invoked.MinDisplace = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_MaxDisplace(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushnumber(L, gen_to_be_invoked.MaxDisplace);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_MaxDisplace(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Narrowed from a Lua number to float, as in set_TTL.
				gen_to_be_invoked.MaxDisplace = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_MountConditionMask(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Pushed as a plain integer, with no conversion.
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.MountConditionMask);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_MountConditionMask(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.MountConditionMask = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CooldownID(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushinteger(L, gen_to_be_invoked.CooldownID);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CooldownID(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				gen_to_be_invoked.CooldownID = LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CooldownTime(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// CooldownTime is a float widened to a Lua number.
				LuaDLL.lua_pushnumber(L, gen_to_be_invoked.CooldownTime);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CooldownTime(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Narrowed from a Lua number to float, as in set_TTL.
				gen_to_be_invoked.CooldownTime = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Passable(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.Passable);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Passable(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Same Lua-truthiness conversion as set_CastInCtrl.
				gen_to_be_invoked.Passable = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ServerMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.ServerMove);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ServerMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Same Lua-truthiness conversion as set_CastInCtrl.
				gen_to_be_invoked.ServerMove = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_MultiMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				LuaDLL.lua_pushboolean(L, gen_to_be_invoked.MultiMove);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_MultiMove(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				// Same Lua-truthiness conversion as set_CastInCtrl.
				gen_to_be_invoked.MultiMove = LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Calls ECSkill.InDamageClass with no arguments and pushes its result as a boolean. The
        /// result is worked out inside ECSkill, not here.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int InDamageClass(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				bool gen_ret = gen_to_be_invoked.InDamageClass(  );
				LuaDLL.lua_pushboolean(L, gen_ret);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Calls ECSkill.InBlessClass and pushes its boolean result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int InBlessClass(IntPtr L)
        {
            try
            {
                ECSkill gen_to_be_invoked = CheckSelf(L);
                if (gen_to_be_invoked == null) return 1;
				bool gen_ret = gen_to_be_invoked.InBlessClass(  );
				LuaDLL.lua_pushboolean(L, gen_ret);
				return 1;
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// The query functions from GetSkillType onward have no try/catch of their own. Each extra_
        /// wrapper supplies one, so a KeyNotFoundException or InvalidCastException reaches Lua as
        /// an error through wlua_error. Register binds the wrappers, not the bare functions, under
        /// the query names.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetSkillType(IntPtr L)
        {
            try
            {
                    // The inner function's return value is passed through unchanged, so
                    // multi-result queries such as GetDistanceRange still return 2.
                    return GetSkillType(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetID(IntPtr L)
        {
            try
            {
                    return GetID(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetName(IntPtr L)
        {
            try
            {
                    return GetName(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetRank(IntPtr L)
        {
            try
            {
                    return GetRank(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Lets Lua write skill:ContainsPerform(id); the inner function resolves the skill with
        /// FindSelf.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_ContainsPerform(IntPtr L)
        {
            try
            {
                    return ContainsPerform(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetPerform(IntPtr L)
        {
            try
            {
                    return GetPerform(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetLifeTime(IntPtr L)
        {
            try
            {
                    return GetLifeTime(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Wraps GetNextPerform, which looks up by perform ID, not by position.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetNextPerform(IntPtr L)
        {
            try
            {
                    return GetNextPerform(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetDistanceRange(IntPtr L)
        {
            try
            {
                    return GetDistanceRange(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// The result count varies here: it equals the number of force parameters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetForceParams(IntPtr L)
        {
            try
            {
                    return GetForceParams(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetMoveJumpInfo(IntPtr L)
        {
            try
            {
                    return GetMoveJumpInfo(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetGfxAddonDelayTime(IntPtr L)
        {
            try
            {
                    return GetGfxAddonDelayTime(L);
            }
            catch (Exception gen_e)
            {
                return LuaDLL.wlua_error(L, gen_e, null);
            }
        }
        /// <summary>
        /// Runs one setup phase per call, chosen by initializeType. Register passes the callback
        /// table to RegisterClassTable for typeof(ECSkill), and SetMtLink begins by calling
        /// GetClassTable for the same type. A value that matches no case does nothing.
        /// </summary>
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
                    // Records ECSkill with the string-to-type mapper; SetMtLink later asks the
                    // same mapper whether "ECSkill" is a valid short name before creating the
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ECSkill));
                    break;
            }
        }
        /// <summary>
        /// Expects the target table at the top of the stack. The function is pushed above it, and
        /// index -2 then refers to that table when the field is set.
        /// </summary>
        static void SetFunction(IntPtr L, string name, lua_CFunction func)
        {
            LuaDLL.lua_pushcfunction(L, func);
            LuaDLL.wlua_setcfuncfield(L, -2, name);
        }
        /// <summary>
        /// Fills one new table with every accessor and query under its Lua name: properties as
        /// get_X/set_X, methods under their own names. The table is then handed to
        /// RegisterClassTable. Each SetFunction leaves the table at the top, so the calls can run
        /// in any order.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // SetMtLink makes the same call before it builds its tables.
            LuaDLL.setCurrentMtName("ECSkill_");
            LuaDLL.lua_newtable(L);
            SetFunction(L, "get_StartByClient", get_StartByClient);
            SetFunction(L, "get_UpdateByClient", get_UpdateByClient);
            SetFunction(L, "get_StopByClient", get_StopByClient);
            SetFunction(L, "get_ID", get_ID);
            SetFunction(L, "set_ID", set_ID);
            SetFunction(L, "get_Name", get_Name);
            SetFunction(L, "set_Name", set_Name);
            SetFunction(L, "get_PerformList", get_PerformList);
            SetFunction(L, "set_PerformList", set_PerformList);
            SetFunction(L, "get_PerformCount", get_PerformCount);
            SetFunction(L, "set_PerformCount", set_PerformCount);
            SetFunction(L, "get_SkillMoveJumpInfoList", get_SkillMoveJumpInfoList);
            SetFunction(L, "set_SkillMoveJumpInfoList", set_SkillMoveJumpInfoList);
            SetFunction(L, "get_TTL", get_TTL);
            SetFunction(L, "set_TTL", set_TTL);
            SetFunction(L, "get_ForceParams", get_ForceParams);
            SetFunction(L, "set_ForceParams", set_ForceParams);
            SetFunction(L, "get_Rank", get_Rank);
            SetFunction(L, "set_Rank", set_Rank);
            SetFunction(L, "get_CtrlRank", get_CtrlRank);
            SetFunction(L, "set_CtrlRank", set_CtrlRank);
            SetFunction(L, "get_Class", get_Class);
            SetFunction(L, "set_Class", set_Class);
            SetFunction(L, "get_TimeType", get_TimeType);
            SetFunction(L, "set_TimeType", set_TimeType);
            SetFunction(L, "get_AttackType", get_AttackType);
            SetFunction(L, "set_AttackType", set_AttackType);
            SetFunction(L, "get_ChangeSelfPosType", get_ChangeSelfPosType);
            SetFunction(L, "set_ChangeSelfPosType", set_ChangeSelfPosType);
            SetFunction(L, "get_Type", get_Type);
            SetFunction(L, "set_Type", set_Type);
            SetFunction(L, "get_CastInCtrl", get_CastInCtrl);
            SetFunction(L, "set_CastInCtrl", set_CastInCtrl);
            SetFunction(L, "get_CanPushMove", get_CanPushMove);
            SetFunction(L, "set_CanPushMove", set_CanPushMove);
            SetFunction(L, "get_ChangeSelfPos", get_ChangeSelfPos);
            SetFunction(L, "set_ChangeSelfPos", set_ChangeSelfPos);
            SetFunction(L, "get_ChangeSelfPosPerformIdx", get_ChangeSelfPosPerformIdx);
            SetFunction(L, "set_ChangeSelfPosPerformIdx", set_ChangeSelfPosPerformIdx);
            SetFunction(L, "get_DistToDestRatio", get_DistToDestRatio);
            SetFunction(L, "set_DistToDestRatio", set_DistToDestRatio);
            SetFunction(L, "get_MinDisplace", get_MinDisplace);
            SetFunction(L, "set_MinDisplace", set_MinDisplace);
            SetFunction(L, "get_MaxDisplace", get_MaxDisplace);
            SetFunction(L, "set_MaxDisplace", set_MaxDisplace);
            SetFunction(L, "get_MountConditionMask", get_MountConditionMask);
            SetFunction(L, "set_MountConditionMask", set_MountConditionMask);
            SetFunction(L, "get_CooldownID", get_CooldownID);
            SetFunction(L, "set_CooldownID", set_CooldownID);
            SetFunction(L, "get_CooldownTime", get_CooldownTime);
            SetFunction(L, "set_CooldownTime", set_CooldownTime);
            SetFunction(L, "get_Passable", get_Passable);
            SetFunction(L, "set_Passable", set_Passable);
            SetFunction(L, "get_ServerMove", get_ServerMove);
            SetFunction(L, "set_ServerMove", set_ServerMove);
            SetFunction(L, "get_MultiMove", get_MultiMove);
            SetFunction(L, "set_MultiMove", set_MultiMove);
            // Registered under bare names, so Lua calls them as skill:InDamageClass().
            SetFunction(L, "InDamageClass", InDamageClass);
            SetFunction(L, "InBlessClass", InBlessClass);
            // The extra_ wrappers are registered without the prefix, so Lua sees GetSkillType,
            // GetID and so on.
            SetFunction(L, "GetSkillType", extra_GetSkillType);
            SetFunction(L, "GetID", extra_GetID);
            SetFunction(L, "GetName", extra_GetName);
            SetFunction(L, "GetRank", extra_GetRank);
            SetFunction(L, "ContainsPerform", extra_ContainsPerform);
            SetFunction(L, "GetPerform", extra_GetPerform);
            SetFunction(L, "GetLifeTime", extra_GetLifeTime);
            SetFunction(L, "GetNextPerform", extra_GetNextPerform);
            SetFunction(L, "GetDistanceRange", extra_GetDistanceRange);
            SetFunction(L, "GetForceParams", extra_GetForceParams);
            SetFunction(L, "GetMoveJumpInfo", extra_GetMoveJumpInfo);
            SetFunction(L, "GetGfxAddonDelayTime", extra_GetGfxAddonDelayTime);
            LuaStatic.RegisterClassTable(L, typeof(ECSkill));
            // Drops the table pushed by lua_newtable and restores the stack to its height on
            // entry.
            LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Builds the metatable for ECSkill objects and publishes it. Only the lua_ and LuaStatic
        /// calls shown move the stack. Call the value GetClassTable leaves C. The metatable M gets
        /// a name field and a __gc handler. A second table N becomes M's metatable after
        /// createcstable(C, M, N) runs. M is then stored as package.loaded.ECSkill, optionally as
        /// the global ECSkill, and passed to RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("ECSkill_");
            LuaStatic.GetClassTable(L, typeof(ECSkill));
            // When GetClassMetatable reports true, the value it pushed becomes C's metatable, and
            // lua_setmetatable pops it again.
            if (LuaStatic.GetClassMetatable(L, typeof(ECSkill)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "ECSkill");
            LuaDLL.lua_setfield(L, -2, "name");
            // __gc runs LuaStatic.GameObjectGC when Lua collects an ECSkill userdata.
            SetFunction(L, "__gc", LuaStatic.GameObjectGC);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // The stack is [C, M, N, createcstable], so each -4 reaches the next of C, M and N in
            // turn. After three pushes it is [C, M, N, f, C, M, N].
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // pcall takes three arguments and returns no results, removing the function and its
            // arguments and leaving [C, M, N].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes N the metatable of M and pops N, leaving [C, M].
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // After the class table and the metatable the stack holds package and loaded, so -3
            // here is the metatable built above.
            LuaDLL.lua_pushvalue(L, -3);
            // lua_setfield pops the copy of M, so the stack is [C, M, package, loaded] again for
            // the next -3.
            LuaDLL.lua_setfield(L, -2, "ECSkill");
            // The global is created only when the mapper accepts "ECSkill" as a short name;
            // package.loaded gets M regardless.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECSkill"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ECSkill");
            }
            // Another copy is pushed for RegisterUserdataMetatable, which leaves it for the pop.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ECSkill));
            // Removes C, M, package, loaded and the copy left for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Resolves the skill with the objs indexer, not FindSelf. A missing address throws
        /// KeyNotFoundException, which extra_GetSkillType turns into a Lua error. It pushes Type as
        /// an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSkillType(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.Type);
			return 1;
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetID(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			LuaDLL.lua_pushinteger(L, gen_to_be_invoked.ID);
			return 1;
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetName(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			LuaDLL.lua_pushstring(L, gen_to_be_invoked.Name);
			return 1;
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetRank(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			LuaDLL.lua_pushinteger(L, gen_to_be_invoked.Rank);
			return 1;
        }
        /// <summary>
        /// Counts PerformList directly and pushes the count as a Lua number, not as an integer; the
        /// PerformCount property is not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetPerformCount(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			int gen_ret = gen_to_be_invoked.PerformList.Count;
			LuaDLL.lua_pushnumber(L, gen_ret);
			return 1;
        }
        /// <summary>
        /// Pushes the float returned by ECSkill.GetLifeTime; the lifetime is worked out inside
        /// ECSkill.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLifeTime(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			float gen_ret = gen_to_be_invoked.GetLifeTime();
			LuaDLL.lua_pushnumber(L, gen_ret);
			return 1;
        }
        /// <summary>
        /// Slot 2 is a list position passed straight to ECSkill.GetPerform, with nil meaning 0. The
        /// result, null included, is handed to AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetPerform(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_index = ReadIndex(L);
			ECPerform gen_ret = gen_to_be_invoked.GetPerform(gen_index);
			LuaStatic.AddGameObject2Lua(L, gen_ret);
			return 1;
        }
        /// <summary>
        /// The slot 2 value is compared against each perform's ID, not used as a position. The scan
        /// returns true at the first match and false when nothing matches, including for an empty
        /// list.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ContainsPerform(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_id = ReadIndex(L);
			int gen_count = gen_to_be_invoked.PerformList.Count;
			for (int gen_i = 0; gen_i < gen_count; gen_i++)
			{
				if (gen_to_be_invoked.PerformList[gen_i].ID == gen_id)
				{
					LuaDLL.lua_pushboolean(L, true);
					return 1;
				}
			}
			LuaDLL.lua_pushboolean(L, false);
			return 1;
        }
        /// <summary>
        /// Finds the perform whose ID matches slot 2 and returns the one after it by position. The
        /// loop does not break, so with duplicate IDs the last match wins. For IDs [10, 20, 30] and
        /// id 20, gen_found is 1 and GetPerform(2) is returned. With no match gen_found stays -2,
        /// so GetPerform(-1) is asked.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNextPerform(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_id = ReadIndex(L);
			int gen_found = -2;
			for (int gen_i = 0; gen_i < gen_to_be_invoked.PerformList.Count; gen_i++)
			{
				if (gen_to_be_invoked.PerformList[gen_i].ID == gen_id)
				{
					gen_found = gen_i;
				}
			}
			ECPerform gen_ret = gen_to_be_invoked.GetPerform(gen_found + 1);
			LuaStatic.AddGameObject2Lua(L, gen_ret);
			return 1;
        }
        /// <summary>
        /// Returns two results, MinDisplace then MaxDisplace, so Lua can write local lo, hi =
        /// skill:GetDistanceRange().
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetDistanceRange(IntPtr L)
        {
            IntPtr gen_ptr = LuaDLL.lua_touserdata(L, 1);
            ECSkill gen_to_be_invoked = (ECSkill)LuaStatic.objs[gen_ptr.ToInt64()];
			LuaDLL.lua_pushnumber(L, gen_to_be_invoked.MinDisplace);
			LuaDLL.lua_pushnumber(L, gen_to_be_invoked.MaxDisplace);
			return 2;
        }
        /// <summary>
        /// Pushes each force parameter as a separate result and returns their count. For {"a", "b"}
        /// Lua receives "a", "b"; an empty list returns 0 results, which Lua reads as nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetForceParams(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_count = gen_to_be_invoked.ForceParams.Count;
			for (int gen_i = 0; gen_i < gen_count; gen_i++)
			{
				LuaDLL.lua_pushstring(L, gen_to_be_invoked.ForceParams[gen_i]);
			}
			return gen_count;
        }
        /// <summary>
        /// Looks up the first SkillMoveJumpInfo whose PerformIdx equals slot 2. On a match it
        /// returns five results: Type as an integer, then BeginTime, EndTime, UpTimeRatio and
        /// UpDisplace. Otherwise it returns a single nil, so callers can test the first result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetMoveJumpInfo(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_index = ReadIndex(L);
			ECSkillMoveJumpInfo gen_info = null;
			int gen_count = gen_to_be_invoked.SkillMoveJumpInfoList.Count;
			for (int gen_i = 0; gen_i < gen_count; gen_i++)
			{
				if (gen_to_be_invoked.SkillMoveJumpInfoList[gen_i].PerformIdx == gen_index)
				{
					gen_info = gen_to_be_invoked.SkillMoveJumpInfoList[gen_i];
					break;
				}
			}
			if (gen_info != null)
			{
				LuaDLL.lua_pushinteger(L, (int)gen_info.Type);
				LuaDLL.lua_pushnumber(L, gen_info.BeginTime);
				LuaDLL.lua_pushnumber(L, gen_info.EndTime);
				LuaDLL.lua_pushnumber(L, gen_info.UpTimeRatio);
				LuaDLL.lua_pushnumber(L, gen_info.UpDisplace);
				return 5;
			}
			LuaDLL.lua_pushnil(L);
			return 1;
        }
        /// <summary>
        /// Returns how long to wait before the perform at slot 2. If that perform has a non-empty
        /// AnmName the delay is 0. Otherwise the loop walks back over earlier performs, adding each
        /// TTL and stopping after the first one with an animation name. Performs that GetPerform
        /// cannot find are logged and add nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetGfxAddonDelayTime(IntPtr L)
        {
            ECSkill gen_to_be_invoked = FindSelf(L);
            if (gen_to_be_invoked == null) return 1;
			int gen_index = ReadIndex(L);
			ECPerform gen_perform = gen_to_be_invoked.GetPerform(gen_index);
			if (gen_perform.AnmName != string.Empty)
			{
				LuaDLL.lua_pushnumber(L, 0);
				return 1;
			}
			float gen_delay = 0f;
			// Example: perform 0 (AnmName set, TTL 1.0), perform 1 (empty, TTL 0.5), perform 2
			// (empty, TTL 0.3). Index 2 adds 0.5, then 1.0, then stops: the delay is 1.5. For
			// index 0 the loop never runs and 0 is pushed.
			for (int gen_i = gen_index - 1; gen_i >= 0; gen_i--)
			{
				gen_perform = gen_to_be_invoked.GetPerform(gen_i);
				if (gen_perform == null)
				{
					UnityEngine.Debug.LogWarning("Can not find perform of index " + gen_i + " in Skill " + gen_to_be_invoked.ID);
				}
				else
				{
					gen_delay += gen_perform.TTL;
					if (gen_perform.AnmName != string.Empty)
					{
						break;
					}
				}
			}
			LuaDLL.lua_pushnumber(L, gen_delay);
			return 1;
        }
        /// <summary>
        /// Holds the same dictionary reference as LuaStatic.objs, so entries added or removed
        /// through either name are visible through the other. Keys are userdata addresses converted
        /// with ToInt64.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }

}
