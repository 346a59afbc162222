/*
 * Exposes the fields of an ECPerform object to Lua as C functions that take the object as argument
 * 1, read or write one field, and return how many values they leave on the Lua stack. Initialize
 * runs in phases: the register phase fills a table of these functions keyed by Lua name, the
 * metatable-link phase builds the module table, gives it a metatable through the Lua function
 * createcstable and publishes it in package.loaded, and the type-name phase records ECPerform in
 * LuaStringToTypeMapper. Most accessors find the object through Funcs.GetObj and raise a Lua error
 * when it is missing. The lowercase helpers near the end look the object up in LuaStatic.objs by
 * userdata address and depend on their extra_ wrappers to turn exceptions into Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Holds no per-instance state: every member is static, and the only field is the objs
    /// reference at the end. Each get_ and set_ pair works on one ECPerform member, and its Lua
    /// name is chosen by Register rather than taken from the method name.
    /// </summary>
    public class LuaECPerform
    {
        /// <summary>
        /// Pushes the constant 4 and never reads argument 1, so it works even when called with no
        /// object. The value equals the fixed number of results that get_skill_gfx_ids pushes, so
        /// the two must change together if that count changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_FxIDNum(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, 4);
                return 1;
            }
            catch (Exception e)
            {
                // wlua_error receives the exception and the Lua state, and its return value
                // becomes this function's result count. Every function that Register exposes ends
                // in this same catch, so a managed exception is turned into a Lua error instead of
                // escaping through the native call.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns SkillGfxIDs as a fresh Lua array table. The table is built on each call and no
        /// link to the C# array is kept, so edits to it in Lua change nothing until the table is
        /// passed back through set_SkillGfxIDs.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_SkillGfxIDs(IntPtr L)
        {
            try
            {
                // The as cast gives null both when argument 1 maps to no object and when it maps
                // to an object of another type, so both cases take the same error branch below.
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    // The traceback helper receives the message before lua_error raises it. In the
                    // Lua C API lua_error does not return normally, so the return 1 after it only
                    // completes the int result the method must have.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // count becomes the 1-based Lua key for each element, because Lua arrays start at
                // 1 and foreach supplies no index.
                int count = 0;

                LuaDLL.lua_newtable(L);

                // Trace for SkillGfxIDs {7, 9}: push 7, count becomes 1, push key 1, lua_insert
                // moves the key under the value, and lua_settable at -3 stores t[1] = 7 and pops
                // both. The second pass stores t[2] = 9, leaving only the table on the stack. An
                // empty array gives an empty table; a null array throws here and ends in the
                // catch.
                foreach (int i in self.SkillGfxIDs)
                {
                    LuaDLL.lua_pushinteger(L, i);
                    ++count;
                    LuaDLL.lua_pushnumber(L, count);
                    // The key is pushed after the value, but lua_settable expects the key under
                    // the value, so this swap is needed; without it the code would store t[7] = 1
                    // instead of t[1] = 7.
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                // One result: the table left on top of the stack.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces SkillGfxIDs with a new int array copied from the Lua table in argument 2. The
        /// object keeps no reference to the Lua table, so later changes to that table have no
        /// effect here. Like every setter here it returns 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_SkillGfxIDs(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Values are gathered into a list first so the array length matches the number
                // actually read.
                List<int> list = new List<int>();

                // lua_objlen reports the table's array length, so only keys 1 through len are
                // copied and keys such as strings are ignored. In the Lua C API it gives 0 for
                // nil, so a missing argument 2 produces an empty array rather than an error.
                int len = LuaDLL.lua_objlen(L, 2);

                // Trace for {5, "x", 8}: len is 3. Key 1 gives 5, key 2 gives a string that
                // lua_tointeger turns into 0 because it is not numeric, and key 3 gives 8, so
                // SkillGfxIDs becomes {5, 0, 8}.
                for (int i = 0; i < len; ++i)
                {
                    int obj = 0;

                    // Pushes the 1-based key; lua_gettable then replaces it with t[key]. Index 2
                    // is absolute, so it still names the table while the stack grows.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    obj = LuaDLL.lua_tointeger(L, -1);
                    // Popping the converted value keeps the stack height equal on each pass;
                    // without it every element would leave one value behind on the stack.
                    LuaDLL.lua_pop(L, 1);
					list.Add(obj);
                }

                // The field is assigned only after the whole loop has run, so an exception partway
                // through goes to the catch and leaves the previous array untouched.
                self.SkillGfxIDs = list.ToArray();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns SkillSfxIDs as a new Lua array table, built the same way as in get_SkillGfxIDs,
        /// e.g. {3, 6} becomes t[1] = 3 and t[2] = 6. Unlike the gfx array, no fixed-count
        /// multi-value helper is registered for this one, so this table is the only read form Lua
        /// has.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_SkillSfxIDs(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                int count = 0;

                LuaDLL.lua_newtable(L);

                // Iterates the array as it is at call time; a null array throws and ends in the
                // catch, and an empty one returns an empty table.
                foreach (int i in self.SkillSfxIDs)
                {
                    LuaDLL.lua_pushinteger(L, i);
                    ++count;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces SkillSfxIDs from the Lua array in argument 2. The new array length follows the
        /// Lua table, not the previous C# array, so passing {1} shrinks a four-element array to one
        /// element.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_SkillSfxIDs(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                List<int> list = new List<int>();

                // With an empty table or nil, len is 0, the loop is skipped, and SkillSfxIDs
                // becomes a zero-length array rather than null.
                int len = LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < len; ++i)
                {
                    int obj = 0;

                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Non-numeric entries become 0 through lua_tointeger rather than raising an
                    // error.
                    obj = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
					list.Add(obj);
                }

                self.SkillSfxIDs = list.ToArray();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes ID as a Lua integer. The helper registered as get_id pushes the same field but
        /// finds the object through LuaStatic.objs instead of Funcs.GetObj.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.ID);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads argument 2 with lua_tointeger. A missing or non-numeric argument gives 0, so
        /// calling this setter without a value sets ID to 0 instead of failing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.ID = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// TTL is a float and is widened to a Lua number when pushed, so a stored 0.1f reads in Lua
        /// as about 0.10000000149, not exactly 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_TTL(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.TTL);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The double from lua_tonumber is narrowed to float, so digits beyond about seven
        /// significant ones are lost. A non-numeric argument stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_TTL(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.TTL = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes AnmName as a Lua string. The field is handed to LuaDLL.lua_pushstring as it is;
        /// this method substitutes no default for an empty or null name.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AnmName(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.AnmName);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Argument 2 is read through lua_tostring. In the Lua C API a number is converted to its
        /// text, so passing 12 stores "12", while a value that is neither a string nor a number
        /// yields no string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AnmName(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.AnmName = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Lua strings are immutable values, so the string Lua receives does not follow later
        /// changes to AnmDamage in C#; read it again to see them.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AnmDamage(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.AnmDamage);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Overwrites AnmDamage with argument 2 as a whole. No check is made that the text names
        /// anything that exists; the value is stored as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AnmDamage(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.AnmDamage = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads only AnmDamageOnPlayer. Nothing here falls back to AnmDamage when this field is
        /// empty, so the two are independent values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AnmDamageOnPlayer(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.AnmDamageOnPlayer);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Argument 1 is the object and argument 2 the new value. Every setter in this class uses
        /// that layout, and each reads nothing past argument 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AnmDamageOnPlayer(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.AnmDamageOnPlayer = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes AnmVehicle as a string; like the other string getters it returns exactly one
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AnmVehicle(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.AnmVehicle);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as AnmVehicle after the same lua_tostring conversion the other string
        /// setters use, so a number such as 3 is stored as "3".
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AnmVehicle(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.AnmVehicle = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the enum's underlying value as an integer, so Lua sees numbers, never member
        /// names. set_CtrlType casts that number back, so a round trip keeps the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CtrlType(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)self.CtrlType);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The cast from int accepts any integer, including one with no named member in
        /// e_Ctrl_Type. No range check happens here, so 999 is stored as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CtrlType(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.CtrlType = (e_Ctrl_Type)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes CtrlArg as an integer after an explicit int cast. It is read independently of
        /// CtrlType; neither accessor touches the other field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_CtrlArg(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)self.CtrlArg);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Converts argument 2 with lua_tointeger and casts it to e_Ctrl_Arg. A value such as 2.0
        /// from Lua arrives as 2; a non-numeric value becomes 0 and is stored as that enum value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_CtrlArg(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.CtrlArg = (e_Ctrl_Arg)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes AttackType as its integer value; compare it in Lua with the matching numbers,
        /// since no names are exported here.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_AttackType(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)self.AttackType);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Casts the Lua integer straight to EXP_ATTACK_TYPE with no check that it names a defined
        /// member.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_AttackType(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.AttackType = (EXP_ATTACK_TYPE)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes Att as an integer. The helper registered as GetAttID returns the same field
        /// through the LuaStatic.objs lookup path.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Att(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.Att);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as Att; lua_tointeger gives 0 for nil, so a missing value clears the
        /// field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Att(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.Att = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes HitGfxID. The helper registered as GetHitGfxID reads the same field, so both
        /// names give the same number for the same object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_HitGfxID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.HitGfxID);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as HitGfxID after lua_tointeger conversion; a numeric string such as
        /// "42" is accepted and stored as 42.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_HitGfxID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.HitGfxID = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes HitSfxID as an integer; it is a separate field from HitGfxID and neither accessor
        /// reads the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_HitSfxID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.HitSfxID);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as HitSfxID; a boolean argument converts to 0 because lua_tointeger
        /// does not treat true as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_HitSfxID(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.HitSfxID = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes ShoutOdds as a Lua number widened from float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ShoutOdds(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.ShoutOdds);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// No clamping happens, so any number, e.g. 1.5 or -1, is narrowed to float and stored as
        /// given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ShoutOdds(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.ShoutOdds = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxDelay as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxDelay(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.GfxDelay);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxDelay; a numeric string such as "0.5" is converted by
        /// lua_tonumber, and any other non-number stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxDelay(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxDelay = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// iCanCancel is an int pushed as a Lua integer, not a boolean. In Lua 0 counts as true in
        /// a condition, so scripts must compare it with 0 rather than test it directly.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_iCanCancel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.iCanCancel);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Uses lua_tointeger, so passing a Lua boolean stores 0 for both true and false, since
        /// booleans do not convert to numbers; pass 1 or 0 instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_iCanCancel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.iCanCancel = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes FrozenDur as a Lua number widened from float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_FrozenDur(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.FrozenDur);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as FrozenDur after narrowing to float; negative values are kept as
        /// given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_FrozenDur(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.FrozenDur = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes FrozenSpeed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_FrozenSpeed(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.FrozenSpeed);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as FrozenSpeed; nothing ties it to FrozenDur, so each must be set on
        /// its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_FrozenSpeed(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.FrozenSpeed = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes RagdollMagMin as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_RagdollMagMin(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.RagdollMagMin);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores RagdollMagMin alone. No check against RagdollMagMax is made, so setting min to 5
        /// and max to 2 keeps both as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_RagdollMagMin(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.RagdollMagMin = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes RagdollMagMax as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_RagdollMagMax(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.RagdollMagMax);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores RagdollMagMax after narrowing to float; like the min setter it does not reorder
        /// or compare the pair.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_RagdollMagMax(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.RagdollMagMax = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes Type as its integer value. The helper registered as get_type returns this and
        /// Type2 together as two results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Type(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)self.Type);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Casts argument 2 to e_Perform_Type without checking that the number names a defined
        /// member.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Type(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.Type = (e_Perform_Type)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes Type2 as an integer; it is the second of the two results that get_type returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Type2(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)self.Type2);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Casts argument 2 to e_Perform_Type2; a missing value becomes 0 and is stored as that
        /// enum value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Type2(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.Type2 = (e_Perform_Type2)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes Grab as a real Lua boolean, so it can be tested directly in a Lua condition.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Grab(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.Grab);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// lua_toboolean follows Lua truth rules: only nil and false give false, so 0 and "" both
        /// store true, unlike the integer flag iCanCancel.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Grab(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.Grab = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes bHideWeapon as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bHideWeapon(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.bHideWeapon);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores the Lua truth of argument 2; calling with no second argument reads nil and stores
        /// false.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bHideWeapon(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.bHideWeapon = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes Weak as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Weak(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.Weak);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores the Lua truth of argument 2 as Weak; any table or number, 0 included, stores
        /// true.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Weak(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.Weak = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes bHidePlayer as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bHidePlayer(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.bHidePlayer);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores the Lua truth of argument 2 as bHidePlayer; the string "false" is a non-nil value
        /// and stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bHidePlayer(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.bHidePlayer = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes WeaponModel as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_WeaponModel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.WeaponModel);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as WeaponModel via lua_tointeger; non-numeric input stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_WeaponModel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.WeaponModel = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes WeaponModelChangeTime as a Lua number widened from float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_WeaponModelChangeTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.WeaponModelChangeTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores WeaponModelChangeTime narrowed to float; it is independent of WeaponModel and
        /// does not change it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_WeaponModelChangeTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.WeaponModelChangeTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes PlayerModelHideTime as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_PlayerModelHideTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.PlayerModelHideTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores PlayerModelHideTime narrowed to float; it does not change the bHidePlayer flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_PlayerModelHideTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.PlayerModelHideTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes OffHandWeaponShow as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_OffHandWeaponShow(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.OffHandWeaponShow);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores the Lua truth of argument 2 as OffHandWeaponShow; only nil and false store false.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_OffHandWeaponShow(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.OffHandWeaponShow = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes OffHandWeaponShowTime as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_OffHandWeaponShowTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.OffHandWeaponShowTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores OffHandWeaponShowTime narrowed to float, independently of the OffHandWeaponShow
        /// flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_OffHandWeaponShowTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.OffHandWeaponShowTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes HideWing as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_HideWing(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, self.HideWing);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores the Lua truth of argument 2 as HideWing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_HideWing(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.HideWing = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes HideWingBeginTime as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_HideWingBeginTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.HideWingBeginTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores HideWingBeginTime alone; no check against HideWingEndTime is made, so a begin of
        /// 3 with an end of 1 is kept as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_HideWingBeginTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.HideWingBeginTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes HideWingEndTime as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_HideWingEndTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.HideWingEndTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores HideWingEndTime narrowed to float; the begin and end times are set by separate
        /// calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_HideWingEndTime(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.HideWingEndTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModel as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.GfxModel);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModel via lua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModel(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModel = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModel_MonsterTempl as an integer; it is a separate field from GfxModel.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModel_MonsterTempl(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.GfxModel_MonsterTempl);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModel_MonsterTempl; a missing value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModel_MonsterTempl(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModel_MonsterTempl = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModel_PlayerTempl as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModel_PlayerTempl(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.GfxModel_PlayerTempl);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModel_PlayerTempl via lua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModel_PlayerTempl(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModel_PlayerTempl = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModelShader as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModelShader(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, self.GfxModelShader);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModelShader; non-numeric input stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModelShader(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModelShader = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModelScale as a Lua number widened from float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModelScale(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, self.GfxModelScale);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores GfxModelScale narrowed to float with no lower bound, so 0 or a negative number is
        /// kept as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModelScale(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModelScale = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModelAnm as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModelAnm(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.GfxModelAnm);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModelAnm through lua_tostring, so a number is stored as its
        /// text.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModelAnm(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModelAnm = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes GfxModelAnmLoop as a Lua string; it is independent of GfxModelAnm.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_GfxModelAnmLoop(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushstring(L, self.GfxModelAnmLoop);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stores argument 2 as GfxModelAnmLoop.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_GfxModelAnmLoop(IntPtr L)
        {
            try
            {
                ECPerform self = Funcs.GetObj(L, 1) as ECPerform;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                self.GfxModelAnmLoop = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Register stores this wrapper under the Lua name "GetHitGfxID", so that name reaches
        /// GetHitGfxID only through this try/catch. A missing dictionary key or a failed cast there
        /// becomes a Lua error here.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetHitGfxID(IntPtr L)
        {
            try
            {
                return GetHitGfxID(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "get_type". Lua keys are case-sensitive, so this sits beside "get_Type" in
        /// the same table; it returns two results rather than one and finds the object through
        /// LuaStatic.objs.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_get_type(IntPtr L)
        {
            try
            {
                return get_type(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "get_id", next to "get_ID"; both push the same field through different
        /// lookup paths.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_get_id(IntPtr L)
        {
            try
            {
                return get_id(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "get_ttl"; gives the same number as "get_TTL" for the same object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_get_ttl(IntPtr L)
        {
            try
            {
                return get_ttl(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "get_anm_name"; gives the same string as "get_AnmName".
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_get_anm_name(IntPtr L)
        {
            try
            {
                return get_anm_name(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "get_skill_gfx_ids". When SkillGfxIDs holds fewer than four entries the
        /// helper throws IndexOutOfRangeException, and this catch passes it to wlua_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_get_skill_gfx_ids(IntPtr L)
        {
            try
            {
                return get_skill_gfx_ids(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered as "GetAttID"; returns the same Att value as "get_Att".
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetAttID(IntPtr L)
        {
            try
            {
                return GetAttID(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Dispatches one setup phase per call. Register must run before SetMtLink, because
        /// SetMtLink reads the class table that Register hands to RegisterClassTable. Values not
        /// listed in the switch do nothing.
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
                    // Records ECPerform in the type mapper. SetMtLink later asks the same mapper
                    // whether "ECPerform" is a valid short name before creating a global, so its
                    // answer depends on the mapper's state when that phase runs.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ECPerform));
                    break;
            }
        }

        /// <summary>
        /// Builds one table mapping Lua names to the exported functions and passes it to
        /// LuaStatic.RegisterClassTable. Most names match the method names; the extra_ wrappers are
        /// stored under names without that prefix.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // SetMtLink sets the same "ECPerform_" name before it touches the stack.
            LuaDLL.setCurrentMtName("ECPerform_");

            // The new table sits at -1. Each pair below pushes a function on top of it, so the
            // table is at -2 when wlua_setcfuncfield stores the function under its name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_FxIDNum);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_FxIDNum");
            LuaDLL.lua_pushcfunction(L, get_SkillGfxIDs);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_SkillGfxIDs");
            LuaDLL.lua_pushcfunction(L, set_SkillGfxIDs);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_SkillGfxIDs");
            LuaDLL.lua_pushcfunction(L, get_SkillSfxIDs);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_SkillSfxIDs");
            LuaDLL.lua_pushcfunction(L, set_SkillSfxIDs);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_SkillSfxIDs");
            LuaDLL.lua_pushcfunction(L, get_ID);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ID");
            LuaDLL.lua_pushcfunction(L, set_ID);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ID");
            LuaDLL.lua_pushcfunction(L, get_TTL);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_TTL");
            LuaDLL.lua_pushcfunction(L, set_TTL);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_TTL");
            LuaDLL.lua_pushcfunction(L, get_AnmName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_AnmName");
            LuaDLL.lua_pushcfunction(L, set_AnmName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_AnmName");
            LuaDLL.lua_pushcfunction(L, get_AnmDamage);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_AnmDamage");
            LuaDLL.lua_pushcfunction(L, set_AnmDamage);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_AnmDamage");
            LuaDLL.lua_pushcfunction(L, get_AnmDamageOnPlayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_AnmDamageOnPlayer");
            LuaDLL.lua_pushcfunction(L, set_AnmDamageOnPlayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_AnmDamageOnPlayer");
            LuaDLL.lua_pushcfunction(L, get_AnmVehicle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_AnmVehicle");
            LuaDLL.lua_pushcfunction(L, set_AnmVehicle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_AnmVehicle");
            LuaDLL.lua_pushcfunction(L, get_CtrlType);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_CtrlType");
            LuaDLL.lua_pushcfunction(L, set_CtrlType);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_CtrlType");
            LuaDLL.lua_pushcfunction(L, get_CtrlArg);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_CtrlArg");
            LuaDLL.lua_pushcfunction(L, set_CtrlArg);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_CtrlArg");
            LuaDLL.lua_pushcfunction(L, get_AttackType);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_AttackType");
            LuaDLL.lua_pushcfunction(L, set_AttackType);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_AttackType");
            LuaDLL.lua_pushcfunction(L, get_Att);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Att");
            LuaDLL.lua_pushcfunction(L, set_Att);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Att");
            LuaDLL.lua_pushcfunction(L, get_HitGfxID);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_HitGfxID");
            LuaDLL.lua_pushcfunction(L, set_HitGfxID);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_HitGfxID");
            LuaDLL.lua_pushcfunction(L, get_HitSfxID);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_HitSfxID");
            LuaDLL.lua_pushcfunction(L, set_HitSfxID);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_HitSfxID");
            LuaDLL.lua_pushcfunction(L, get_ShoutOdds);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ShoutOdds");
            LuaDLL.lua_pushcfunction(L, set_ShoutOdds);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ShoutOdds");
            LuaDLL.lua_pushcfunction(L, get_GfxDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxDelay");
            LuaDLL.lua_pushcfunction(L, set_GfxDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxDelay");
            LuaDLL.lua_pushcfunction(L, get_iCanCancel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_iCanCancel");
            LuaDLL.lua_pushcfunction(L, set_iCanCancel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_iCanCancel");
            LuaDLL.lua_pushcfunction(L, get_FrozenDur);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_FrozenDur");
            LuaDLL.lua_pushcfunction(L, set_FrozenDur);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_FrozenDur");
            LuaDLL.lua_pushcfunction(L, get_FrozenSpeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_FrozenSpeed");
            LuaDLL.lua_pushcfunction(L, set_FrozenSpeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_FrozenSpeed");
            LuaDLL.lua_pushcfunction(L, get_RagdollMagMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_RagdollMagMin");
            LuaDLL.lua_pushcfunction(L, set_RagdollMagMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_RagdollMagMin");
            LuaDLL.lua_pushcfunction(L, get_RagdollMagMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_RagdollMagMax");
            LuaDLL.lua_pushcfunction(L, set_RagdollMagMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_RagdollMagMax");
            LuaDLL.lua_pushcfunction(L, get_Type);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Type");
            LuaDLL.lua_pushcfunction(L, set_Type);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Type");
            LuaDLL.lua_pushcfunction(L, get_Type2);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Type2");
            LuaDLL.lua_pushcfunction(L, set_Type2);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Type2");
            LuaDLL.lua_pushcfunction(L, get_Grab);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Grab");
            LuaDLL.lua_pushcfunction(L, set_Grab);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Grab");
            LuaDLL.lua_pushcfunction(L, get_bHideWeapon);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bHideWeapon");
            LuaDLL.lua_pushcfunction(L, set_bHideWeapon);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bHideWeapon");
            LuaDLL.lua_pushcfunction(L, get_Weak);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Weak");
            LuaDLL.lua_pushcfunction(L, set_Weak);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Weak");
            LuaDLL.lua_pushcfunction(L, get_bHidePlayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bHidePlayer");
            LuaDLL.lua_pushcfunction(L, set_bHidePlayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bHidePlayer");
            LuaDLL.lua_pushcfunction(L, get_WeaponModel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_WeaponModel");
            LuaDLL.lua_pushcfunction(L, set_WeaponModel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_WeaponModel");
            LuaDLL.lua_pushcfunction(L, get_WeaponModelChangeTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_WeaponModelChangeTime");
            LuaDLL.lua_pushcfunction(L, set_WeaponModelChangeTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_WeaponModelChangeTime");
            LuaDLL.lua_pushcfunction(L, get_PlayerModelHideTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_PlayerModelHideTime");
            LuaDLL.lua_pushcfunction(L, set_PlayerModelHideTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_PlayerModelHideTime");
            LuaDLL.lua_pushcfunction(L, get_OffHandWeaponShow);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_OffHandWeaponShow");
            LuaDLL.lua_pushcfunction(L, set_OffHandWeaponShow);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_OffHandWeaponShow");
            LuaDLL.lua_pushcfunction(L, get_OffHandWeaponShowTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_OffHandWeaponShowTime");
            LuaDLL.lua_pushcfunction(L, set_OffHandWeaponShowTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_OffHandWeaponShowTime");
            LuaDLL.lua_pushcfunction(L, get_HideWing);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_HideWing");
            LuaDLL.lua_pushcfunction(L, set_HideWing);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_HideWing");
            LuaDLL.lua_pushcfunction(L, get_HideWingBeginTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_HideWingBeginTime");
            LuaDLL.lua_pushcfunction(L, set_HideWingBeginTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_HideWingBeginTime");
            LuaDLL.lua_pushcfunction(L, get_HideWingEndTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_HideWingEndTime");
            LuaDLL.lua_pushcfunction(L, set_HideWingEndTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_HideWingEndTime");
            LuaDLL.lua_pushcfunction(L, get_GfxModel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModel");
            LuaDLL.lua_pushcfunction(L, set_GfxModel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModel");
            LuaDLL.lua_pushcfunction(L, get_GfxModel_MonsterTempl);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModel_MonsterTempl");
            LuaDLL.lua_pushcfunction(L, set_GfxModel_MonsterTempl);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModel_MonsterTempl");
            LuaDLL.lua_pushcfunction(L, get_GfxModel_PlayerTempl);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModel_PlayerTempl");
            LuaDLL.lua_pushcfunction(L, set_GfxModel_PlayerTempl);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModel_PlayerTempl");
            LuaDLL.lua_pushcfunction(L, get_GfxModelShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModelShader");
            LuaDLL.lua_pushcfunction(L, set_GfxModelShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModelShader");
            LuaDLL.lua_pushcfunction(L, get_GfxModelScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModelScale");
            LuaDLL.lua_pushcfunction(L, set_GfxModelScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModelScale");
            LuaDLL.lua_pushcfunction(L, get_GfxModelAnm);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModelAnm");
            LuaDLL.lua_pushcfunction(L, set_GfxModelAnm);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModelAnm");
            LuaDLL.lua_pushcfunction(L, get_GfxModelAnmLoop);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_GfxModelAnmLoop");
            LuaDLL.lua_pushcfunction(L, set_GfxModelAnmLoop);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_GfxModelAnmLoop");
            // From here on the Lua name drops the extra_ prefix, so Lua code calls "GetHitGfxID"
            // while the wrapper is what actually runs.
            LuaDLL.lua_pushcfunction(L, extra_GetHitGfxID);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetHitGfxID");
            LuaDLL.lua_pushcfunction(L, extra_get_type);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_type");
            LuaDLL.lua_pushcfunction(L, extra_get_id);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_id");
            LuaDLL.lua_pushcfunction(L, extra_get_ttl);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ttl");
            LuaDLL.lua_pushcfunction(L, extra_get_anm_name);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anm_name");
            LuaDLL.lua_pushcfunction(L, extra_get_skill_gfx_ids);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_skill_gfx_ids");
            LuaDLL.lua_pushcfunction(L, extra_GetAttID);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAttID");

            // The class table is still at -1 when it is handed over, and the pop that follows
            // removes the one slot this method pushed.
            LuaStatic.RegisterClassTable(L, typeof(ECPerform));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the module table for ECPerform, links the class table's metatable, lets the Lua
        /// function createcstable prepare a metatable for the module table, and publishes the
        /// module as package.loaded.ECPerform and, when the mapper allows it, as the global
        /// ECPerform.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("ECPerform_");

            // Leaves the class table, called C below, on the stack; the pop of five at the end
            // counts it.
            LuaStatic.GetClassTable(L, typeof(ECPerform));

            // Only when a class metatable was found is it attached to C; lua_setmetatable pops it
            // again, so C stays at -1 either way.
            if (LuaStatic.GetClassMetatable(L, typeof(ECPerform)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // The module table M: it gets a "name" field and a "__gc" function, so it also serves
            // as the metatable passed to RegisterUserdataMetatable below.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "ECPerform");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third table T is pushed here and becomes M's metatable after createcstable has
            // been called on it.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each lua_pushvalue at -4 copies the next item, because every push moves the earlier
            // ones down by one: the stack goes C, M, T, f to C, M, T, f, C, then C, M, T, f, C, M,
            // then C, M, T, f, C, M, T, so createcstable receives (C, M, T) in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // On success lua_pcall pops the function and its three arguments and pushes no
            // results, leaving C, M, T.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets T as M's metatable and pops T, leaving C, M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // package and package.loaded are now on the stack, so M is at -3; storing it as
            // loaded.ECPerform lets a require of "ECPerform" return M.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "ECPerform");

            // The global is created only when the mapper accepts "ECPerform" as a short type name;
            // package.loaded gets the entry either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECPerform"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ECPerform");
            }

            // Another copy of M is pushed for RegisterUserdataMetatable, which ties M to the
            // ECPerform type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ECPerform));
        
			// The five slots are C, M, package, package.loaded and the copy of M, so this pop
			// returns the stack to its starting height when the helper calls above leave it
			// balanced.
			LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Pushes HitGfxID for the object whose userdata is argument 1. There is no null check or
        /// catch here; only the extra_ wrapper is registered with Lua, and it catches what this
        /// throws.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetHitGfxID(IntPtr L)
        {
            // The userdata address is the key into LuaStatic.objs; ToInt64 gives the long key type
            // on both 32-bit and 64-bit processes. An address with no entry throws
            // KeyNotFoundException, and an entry of another type throws InvalidCastException on
            // the cast.
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushinteger(L, obj.HitGfxID);
            return 1;
        }

        /// <summary>
        /// Returns two results, Type then Type2, so a Lua caller assigning two variables gets both
        /// enum values as integers in one call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_type(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushinteger(L, (int)obj.Type);
            LuaDLL.lua_pushinteger(L, (int)obj.Type2);
            return 2;
        }

        /// <summary>
        /// Pushes ID using the same objs lookup as GetHitGfxID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_id(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushinteger(L, obj.ID);
            return 1;
        }

        /// <summary>
        /// Pushes TTL as a Lua number, widened from float as in get_TTL.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_ttl(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushnumber(L, obj.TTL);
            return 1;
        }

        /// <summary>
        /// Pushes AnmName as a Lua string via the objs lookup.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_anm_name(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushstring(L, obj.AnmName);
            return 1;
        }

        /// <summary>
        /// Pushes the first four SkillGfxIDs as separate results rather than a table. For {11, 12,
        /// 13, 14} a Lua caller receives 11, 12, 13, 14; entries past the fourth are ignored, and
        /// fewer than four throw IndexOutOfRangeException before any return.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_skill_gfx_ids(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            int count = 0;
            // The bound 4 is the same number that get_FxIDNum reports, so both must change
            // together.
            for (int i = 0; i < 4; ++i)
            {
                LuaDLL.lua_pushinteger(L, obj.SkillGfxIDs[i]);
                ++count;
            }
            // count is 4 whenever the loop completes, so this always returns four results or
            // throws.
            return count;
        }

        /// <summary>
        /// Pushes Att using the objs lookup.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetAttID(IntPtr L)
        {
            IntPtr bufTop = LuaDLL.lua_touserdata(L, 1);
            ECPerform obj = (ECPerform)LuaStatic.objs[bufTop.ToInt64()];
            LuaDLL.lua_pushinteger(L, obj.Att);
            return 1;
        }

        /// <summary>
        /// Holds the reference that LuaStatic.objs has when this class is initialized; if
        /// LuaStatic.objs were later given a different dictionary, this field would keep the
        /// earlier one.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
