using System;
using System.Collections.Generic;

namespace LuaGenerated
{
    /// <summary>
    /// Maps the names scripts use (full or short) to the bound C# types. A short name is valid
    /// only while one bound type carries it. It lives in LuaGenerated, where most bindings name it
    /// (some as a variable type) without `using LuaInterface`; LuaInterface and Lua forward to it.
    /// </summary>
    public class LuaStringToTypeMapper
    {
        static readonly LuaStringToTypeMapper instance = new LuaStringToTypeMapper();

        readonly Dictionary<string, Type> fullNames = new Dictionary<string, Type>();
        readonly Dictionary<string, List<Type>> shortNames = new Dictionary<string, List<Type>>();

        public static LuaStringToTypeMapper Instance
        {
            get { return instance; }
        }

        public void AddClassType(Type type)
        {
            fullNames[type.FullName] = type;
            List<Type> list;
            if (!shortNames.TryGetValue(type.Name, out list))
            {
                list = new List<Type>();
                shortNames[type.Name] = list;
            }
            if (!list.Contains(type))
                list.Add(type);
        }

        public bool IsValidTypeShortName(string name)
        {
            List<Type> list;
            return shortNames.TryGetValue(name, out list) && list.Count == 1;
        }

        /// <summary>Type by full name, or by short name when that is unique; null if unknown.</summary>
        public Type RequireTypeByName(string name)
        {
            if (name == null)
                return null;
            Type type;
            if (fullNames.TryGetValue(name, out type))
                return type;
            List<Type> list;
            if (shortNames.TryGetValue(name, out list) && list.Count == 1)
                return list[0];
            return null;
        }

        public void Clear()
        {
            fullNames.Clear();
            shortNames.Clear();
        }
    }
}

namespace LuaInterface
{
    /// <summary>
    /// LuaState and three bindings write LuaInterface.LuaStringToTypeMapper.Instance.
    /// </summary>
    public static class LuaStringToTypeMapper
    {
        public static LuaGenerated.LuaStringToTypeMapper Instance
        {
            get { return LuaGenerated.LuaStringToTypeMapper.Instance; }
        }
    }
}

namespace Lua
{
    /// <summary>
    /// Six LuaCGLuaEvent* bindings say `using Lua;` and write `Lua.LuaStringToTypeMapper`.
    /// </summary>
    public static class LuaStringToTypeMapper
    {
        public static LuaGenerated.LuaStringToTypeMapper Instance
        {
            get { return LuaGenerated.LuaStringToTypeMapper.Instance; }
        }
    }
}
