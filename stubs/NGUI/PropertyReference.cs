// Stand-in for NGUI (not in the repository): PropertyReference, a named field or property of a component, read and written by reflection.
using System;
using System.Reflection;
using UnityEngine;

public class PropertyReference
{
	public Component target;
	public string name;

	public bool isValid { get { return target != null && !string.IsNullOrEmpty(name); } }

	public bool isEnabled
	{
		get
		{
			if (target == null) return false;
			Behaviour mb = target as Behaviour;
			return mb == null || mb.enabled;
		}
	}

	FieldInfo Field { get { return isValid ? target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null; } }

	PropertyInfo Property { get { return isValid ? target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null; } }

	public Type GetPropertyType()
	{
		if (Field != null) return Field.FieldType;
		if (Property != null) return Property.PropertyType;
		return typeof(void);
	}

	public void Set(Component target, string methodName) { this.target = target; name = methodName; }

	public void Clear() { target = null; name = null; }

	public void Reset() { }

	public object Get()
	{
		if (Field != null) return Field.GetValue(target);
		if (Property != null && Property.CanRead) return Property.GetValue(target, null);
		return null;
	}

	public bool Set(object value)
	{
		Type type = GetPropertyType();
		if (type == typeof(void) || !Convert(ref value, value != null ? value.GetType() : typeof(void), type)) return false;
		if (Field != null) { Field.SetValue(target, value); return true; }
		if (Property != null && Property.CanWrite) { Property.SetValue(target, value, null); return true; }
		return false;
	}

	public static bool Convert(Type from, Type to) { object temp = null; return Convert(ref temp, from, to); }

	public static bool Convert(object value, Type to) { return value == null ? !to.IsValueType : Convert(ref value, value.GetType(), to); }

	public static bool Convert(ref object value, Type from, Type to)
	{
		if (to.IsAssignableFrom(from)) return true;
		if (value == null) return !to.IsValueType;
		try
		{
			value = System.Convert.ChangeType(value, to);
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}

	public static string ToString(Component comp, string property) { return comp != null ? comp.GetType().Name + "." + property : "[none]"; }
}
