/*
 * Binds the UIInput type to a Lua state. Each static method here is a Lua C function: it reads its
 * UIInput receiver from stack slot 1 and any argument from slot 2, reads or writes one member or
 * calls one method, and returns how many values it left on the stack. Errors reach Lua in two
 * ways: a "nullobj call" error when slot 1 holds no UIInput, or a caught .NET exception passed to
 * LuaDLL.wlua_error. Initialize runs setup in phases. Register collects the callbacks into a table
 * handed to LuaStatic.RegisterClassTable, and SetMtLink wires metatables, a garbage-collection
 * hook and the module entry. The type-name phase records UIInput with LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
	using System;
	using System.Collections.Generic;
	using LuaInterface;

	/// <summary>
	/// The class holds no instance state and every member is static. Lua code reaches UIInput only
	/// through the functions that Register stores by name, such as get_value or Submit.
	/// </summary>
	public class LuaUIInput
	{
		/// <summary>
		/// The attribute marks the method as a target for native callbacks. Ahead-of-time compiled
		/// runtimes need this before a managed static method can be handed to Lua as a
		/// lua_CFunction. Every callback in this class carries it.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_current(IntPtr L)
		{
			// The try block keeps .NET exceptions from unwinding into the native Lua caller; the
			// catch turns them into a Lua error instead.
			try
			{
				// current is a static property, so slot 1 is not read and any arguments are
				// ignored. When current is null, the null branch passes a literal null, so Lua
				// receives whatever AddGameObject2Lua makes of no object.
				if (UIInput.current == null)
				{
				 	LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,UIInput.current);
				}

				// The return value is the count of results left on the Lua stack, here the one
				// pushed value.
				return 1;
			}
			catch (Exception e)
			{
				// wlua_error turns the exception into a Lua error, and its return value becomes
				// this function's result.
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_current(IntPtr L)
		{
			try
			{

				// In a static setter the new value sits in slot 1, not slot 2, because there is no
				// receiver. A nil or missing argument clears UIInput.current.
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					// The hard cast throws InvalidCastException when slot 1 holds some other
					// object. The catch reports that as a Lua error, so a wrong type is never
					// stored.
					UIInput arg0 = (UIInput)Funcs.GetObj(L, 1);
					UIInput.current = arg0;
				}
				else
				{
					UIInput.current = null;
				}

				// Setters push nothing, so they report zero results.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_selection(IntPtr L)
		{
			try
			{
				// This follows the same pattern as get_current, applied to the static
				// UIInput.selection.
				if (UIInput.selection == null)
				{
				 	LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,UIInput.selection);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_selection(IntPtr L)
		{
			try
			{

				// As in set_current, nil clears UIInput.selection, and a value that is not a
				// UIInput raises a Lua error through the catch.
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					UIInput arg0 = (UIInput)Funcs.GetObj(L, 1);
					UIInput.selection = arg0;
				}
				else
				{
					UIInput.selection = null;
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_label(IntPtr L)
		{
			try
			{
				// Instance members take the receiver from slot 1, which is where Lua's colon-call
				// syntax puts the object. The as-cast gives null for nil, for a missing argument
				// or for an object of another type, and all three take the same error path.
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					// LuaStatic.traceback gets the message "nullobj call" before lua_error raises
					// the error. In the standard Lua API lua_error does not return, so the return
					// after it is only reached if this wrapper behaves otherwise.
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A null label is passed as a literal null, the same convention the static getters
				// use.
				if (me.label == null)
				{
				 	LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,me.label);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_label(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Slot 2 holds the new UILabel. Nil or a missing value sets label to null, and an
				// object that is not a UILabel makes the cast throw.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					UILabel arg0 = (UILabel)Funcs.GetObj(L, 2);
					me.label = arg0;
				}
				else
				{
					me.label = null;
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_inputType(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Enums cross to Lua as their underlying integer, so Lua code compares against
				// numbers, not member names.
				LuaDLL.lua_pushinteger(L, (int)me.inputType);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_inputType(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// There is no range check: whatever integer Lua passes is cast to
				// UIInput.InputType as-is, so a value matching no member is stored unchanged.
				// Under the standard Lua API lua_tointeger yields 0 for a non-numeric slot, so
				// passing nil stores the enum value 0.
				me.inputType = (UIInput.InputType)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_keyboardType(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// This uses the same integer encoding as inputType.
				LuaDLL.lua_pushinteger(L, (int)me.keyboardType);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_keyboardType(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// This is the same unchecked cast as set_inputType, here to UIInput.KeyboardType.
				me.keyboardType = (UIInput.KeyboardType)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_hideInput(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The flag is pushed as a real Lua boolean, not a number.
				LuaDLL.lua_pushboolean(L, me.hideInput);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_hideInput(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// lua_toboolean follows Lua truthiness: only nil and false become false, so
				// passing 0 sets hideInput to true.
				me.hideInput = LuaDLL.lua_toboolean(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_validation(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// This uses the same integer encoding as the other enums.
				LuaDLL.lua_pushinteger(L, (int)me.validation);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_validation(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// This is an unchecked cast, as in set_inputType, here to UIInput.Validation.
				me.validation = (UIInput.Validation)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_characterLimit(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The int is copied straight to Lua; what a given limit means is decided by
				// UIInput, not here.
				LuaDLL.lua_pushinteger(L, me.characterLimit);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_characterLimit(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Whatever lua_tointeger returns is stored directly, with no clamping. A
				// non-numeric argument gives 0 under the standard API.
				me.characterLimit = LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_savedAs(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The string is pushed as-is; how a null savedAs appears in Lua depends on
				// lua_pushstring.
				LuaDLL.lua_pushstring(L, me.savedAs);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_savedAs(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Under standard Lua rules lua_tostring converts a number argument to its string
				// form, so passing 12 stores "12".
				me.savedAs = LuaDLL.lua_tostring(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_activeTextColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Color is a struct, so there is no null branch; it is pushed through
				// AddGameObject2Lua like the object-valued members.
				LuaStatic.AddGameObject2Lua(L, me.activeTextColor);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_activeTextColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Nil or a missing argument resets the color rather than leaving it unchanged.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					// This is an unboxing cast, so slot 2 must hold a UnityEngine.Color exactly.
					// Any other object, even one with r, g, b and a fields, throws and becomes a
					// Lua error.
					UnityEngine.Color arg0 = (UnityEngine.Color)Funcs.GetObj(L, 2);
					me.activeTextColor = arg0;
				}
				else
				{
					// new Color() is the default struct, with r, g, b and a all 0, which is fully
					// transparent black.
					me.activeTextColor = new UnityEngine.Color();
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_caretColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// caretColor is handled like get_activeTextColor.
				LuaStatic.AddGameObject2Lua(L, me.caretColor);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_caretColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The same rule as set_activeTextColor applies: nil resets caretColor to
				// transparent black.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					UnityEngine.Color arg0 = (UnityEngine.Color)Funcs.GetObj(L, 2);
					me.caretColor = arg0;
				}
				else
				{
					me.caretColor = new UnityEngine.Color();
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_selectionColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// selectionColor is handled like the other Color getters.
				LuaStatic.AddGameObject2Lua(L, me.selectionColor);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_selectionColor(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The same rule applies here too: nil resets, and an object that is not a Color
				// throws on the unboxing cast.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					UnityEngine.Color arg0 = (UnityEngine.Color)Funcs.GetObj(L, 2);
					me.selectionColor = arg0;
				}
				else
				{
					me.selectionColor = new UnityEngine.Color();
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_defaultText(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The string is pushed directly, as in get_savedAs.
				LuaDLL.lua_pushstring(L, me.defaultText);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_defaultText(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// lua_tostring does the same number-to-text conversion as in set_savedAs.
				me.defaultText = LuaDLL.lua_tostring(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_inputShouldBeHidden(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Only a getter is registered for inputShouldBeHidden, so Lua can read this flag
				// but has no setter for it.
				LuaDLL.lua_pushboolean(L, me.inputShouldBeHidden);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_value(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The text held in value goes to Lua as a string.
				LuaDLL.lua_pushstring(L, me.value);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_value(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A number argument arrives as its string form; for example, 42 becomes "42".
				me.value = LuaDLL.lua_tostring(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_selected(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// selected and isSelected are exposed separately, each with its own getter and
				// setter, and both push Lua booleans.
				LuaDLL.lua_pushboolean(L, me.selected);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_selected(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The same truthiness rule as set_hideInput applies: only nil and false clear the
				// flag.
				me.selected = LuaDLL.lua_toboolean(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_isSelected(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushboolean(L, me.isSelected);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_isSelected(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The same truthiness rule applies: only nil and false clear isSelected.
				me.isSelected = LuaDLL.lua_toboolean(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_cursorPosition(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The position is pushed as a plain integer.
				LuaDLL.lua_pushinteger(L, me.cursorPosition);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_cursorPosition(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The value is stored without any bounds check against the text length here; any
				// clamping is left to UIInput.
				me.cursorPosition = LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_selectionStart(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, me.selectionStart);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_selectionStart(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// As with cursorPosition, the integer is stored without a bounds check here.
				me.selectionStart = LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_selectionEnd(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, me.selectionEnd);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_selectionEnd(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// As with selectionStart, the integer is stored as given.
				me.selectionEnd = LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_caret(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// caret is read-only from Lua, because no set_caret is registered. A null caret is
				// pushed as a literal null.
				if (me.caret == null)
				{
				 	LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,me.caret);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int Validate(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// lua_tostring may convert a number argument to text, and the converted string is
				// what Validate receives.
				string arg0 = null;
				arg0 = LuaDLL.lua_tostring(L, 2);

				// UIInput.Validate's result goes back to Lua as a string. This is the only method
				// binding here that returns a value.
				System.String o = me.Validate(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int Submit(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Submit takes no arguments beyond the receiver and pushes nothing, so Lua gets no
				// results.
				me.Submit();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int UpdateLabel(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// UpdateLabel has the same no-argument, no-result shape as Submit.
				me.UpdateLabel();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int RemoveFocus(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// RemoveFocus has the same shape: the receiver only, and no result.
				me.RemoveFocus();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int SaveValue(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// SaveValue and LoadValue are bound separately, and this binding imposes no order
				// between them.
				me.SaveValue();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int LoadValue(IntPtr L)
		{
			try
			{
				UIInput me = Funcs.GetObj(L, 1) as UIInput;

				if (me == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// LoadValue, like SaveValue, takes only the receiver and returns no results.
				me.LoadValue();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}


		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			// Each phase is a separate call. Register builds the function table, SetMtLink works
			// on the class table obtained from LuaStatic, and LUA_ADD_TYPE_NAME only records the
			// type. Any other value does nothing.
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;

			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;

			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				// This records UIInput with the shared type mapper. SetMtLink later asks the same
				// mapper whether "UIInput" is a valid short name before creating a global.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIInput));
				break;
			}
		}

		public static void Register(IntPtr L)
		{
			// Register and SetMtLink both set the current metatable name to the same string before
			// touching any tables.
			LuaDLL.setCurrentMtName("UIInput_");

			// The new table stays on the stack until the final pop.
			LuaDLL.lua_newtable(L);

			// Each pair pushes a function above the table and stores it under its Lua name. After
			// each store the table is back on top, which is why -2 keeps pointing at it. The Lua
			// names match the C# method names, including the get_ and set_ prefixes.
			LuaDLL.lua_pushcfunction(L, get_current);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
			LuaDLL.lua_pushcfunction(L, set_current);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
			LuaDLL.lua_pushcfunction(L, get_selection);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_selection");
			LuaDLL.lua_pushcfunction(L, set_selection);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_selection");
			LuaDLL.lua_pushcfunction(L, get_label);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_label");
			LuaDLL.lua_pushcfunction(L, set_label);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_label");
			LuaDLL.lua_pushcfunction(L, get_inputType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_inputType");
			LuaDLL.lua_pushcfunction(L, set_inputType);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_inputType");
			LuaDLL.lua_pushcfunction(L, get_keyboardType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_keyboardType");
			LuaDLL.lua_pushcfunction(L, set_keyboardType);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_keyboardType");
			LuaDLL.lua_pushcfunction(L, get_hideInput);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hideInput");
			LuaDLL.lua_pushcfunction(L, set_hideInput);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_hideInput");
			LuaDLL.lua_pushcfunction(L, get_validation);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_validation");
			LuaDLL.lua_pushcfunction(L, set_validation);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_validation");
			LuaDLL.lua_pushcfunction(L, get_characterLimit);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_characterLimit");
			LuaDLL.lua_pushcfunction(L, set_characterLimit);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_characterLimit");
			LuaDLL.lua_pushcfunction(L, get_savedAs);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_savedAs");
			LuaDLL.lua_pushcfunction(L, set_savedAs);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_savedAs");
			LuaDLL.lua_pushcfunction(L, get_activeTextColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_activeTextColor");
			LuaDLL.lua_pushcfunction(L, set_activeTextColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_activeTextColor");
			LuaDLL.lua_pushcfunction(L, get_caretColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_caretColor");
			LuaDLL.lua_pushcfunction(L, set_caretColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_caretColor");
			LuaDLL.lua_pushcfunction(L, get_selectionColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_selectionColor");
			LuaDLL.lua_pushcfunction(L, set_selectionColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_selectionColor");
			LuaDLL.lua_pushcfunction(L, get_defaultText);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultText");
			LuaDLL.lua_pushcfunction(L, set_defaultText);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultText");
			LuaDLL.lua_pushcfunction(L, get_inputShouldBeHidden);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_inputShouldBeHidden");
			LuaDLL.lua_pushcfunction(L, get_value);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
			LuaDLL.lua_pushcfunction(L, set_value);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
			LuaDLL.lua_pushcfunction(L, get_selected);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_selected");
			LuaDLL.lua_pushcfunction(L, set_selected);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_selected");
			LuaDLL.lua_pushcfunction(L, get_isSelected);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isSelected");
			LuaDLL.lua_pushcfunction(L, set_isSelected);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_isSelected");
			LuaDLL.lua_pushcfunction(L, get_cursorPosition);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cursorPosition");
			LuaDLL.lua_pushcfunction(L, set_cursorPosition);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_cursorPosition");
			LuaDLL.lua_pushcfunction(L, get_selectionStart);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_selectionStart");
			LuaDLL.lua_pushcfunction(L, set_selectionStart);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_selectionStart");
			LuaDLL.lua_pushcfunction(L, get_selectionEnd);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_selectionEnd");
			LuaDLL.lua_pushcfunction(L, set_selectionEnd);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_selectionEnd");
			LuaDLL.lua_pushcfunction(L, get_caret);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_caret");
			LuaDLL.lua_pushcfunction(L, Validate);
			LuaDLL.wlua_setcfuncfield(L, -2, "Validate");
			LuaDLL.lua_pushcfunction(L, Submit);
			LuaDLL.wlua_setcfuncfield(L, -2, "Submit");
			LuaDLL.lua_pushcfunction(L, UpdateLabel);
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateLabel");
			LuaDLL.lua_pushcfunction(L, RemoveFocus);
			LuaDLL.wlua_setcfuncfield(L, -2, "RemoveFocus");
			LuaDLL.lua_pushcfunction(L, SaveValue);
			LuaDLL.wlua_setcfuncfield(L, -2, "SaveValue");
			LuaDLL.lua_pushcfunction(L, LoadValue);
			LuaDLL.wlua_setcfuncfield(L, -2, "LoadValue");
			// The filled table is handed to LuaStatic under the UIInput type.
			LuaStatic.RegisterClassTable(L, typeof(UIInput));
			// This pops the table created at the start, restoring the stack height the method
			// began with, provided RegisterClassTable leaves the stack as it found it.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIInput_");
		 	// After this call the UIInput class table, called C below, is expected on top of the
		 	// stack.
		 	LuaStatic.GetClassTable(L, typeof(UIInput));
			// When a class metatable is found it is pushed, attached to C and popped by
			// lua_setmetatable, so C is on top again.
			if (LuaStatic.GetClassMetatable(L, typeof(UIInput)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// This table, T1, gets the type name and a __gc entry. When T1 is a userdata's
			// metatable, Lua calls LuaStatic.GameObjectGC as that userdata is collected.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushstring(L, "UIInput");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// This table, T2, will become T1's metatable; the stack is now C, T1, T2.
			LuaDLL.lua_newtable(L);

			// Each pushvalue(-4) copies the next of C, T1 and T2, because every push shifts them
			// one slot deeper. The result is the call createcstable(C, T1, T2).
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// No results are kept, so after a successful call the stack is back to C, T1, T2.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// This sets T2 as T1's metatable and pops T2, leaving C, T1.
			LuaDLL.lua_setmetatable(L, -2);
			// The stack becomes C, T1, package, package.loaded.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// T1, not C, is stored in package.loaded, so require("UIInput") returns T1 without
			// loading a file.
			LuaDLL.lua_setfield(L, -2, "UIInput");
			// T1 becomes the global UIInput only when the mapper accepts that short name;
			// otherwise Lua code reaches it through require.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIInput"))
			{
				LuaDLL.lua_pushvalue(L, -3);
			    LuaDLL.lua_setglobal(L, "UIInput");
			}
			// T1 is pushed once more for RegisterUserdataMetatable, which also takes the UIInput
			// type.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIInput));
 			// This pops the five values left: C, T1, package, package.loaded and the extra T1. The
 			// count holds only if RegisterUserdataMetatable leaves the stack unchanged.
 			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// The field refers to the same dictionary object as LuaStatic.objs, not a copy, so entries
		/// added or removed through either name show in both. readonly stops reassignment of the
		/// field, not changes to the dictionary.
		/// </summary>
		public readonly static Dictionary<long, object> objs = LuaStatic.objs;
	}
}
