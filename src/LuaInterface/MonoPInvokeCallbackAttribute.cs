using System;

namespace LuaInterface
{
    /// <summary>
    /// Marks a static method that native code calls back (needed by Mono's AOT; .NET ignores it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type DelegateType { get; private set; }

        public MonoPInvokeCallbackAttribute(Type type)
        {
            DelegateType = type;
        }
    }
}

namespace AOT
{
    /// <summary>
    /// The same marker under Mono's AOT namespace, used by PatcherSpace.Patcher.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type DelegateType { get; private set; }

        public MonoPInvokeCallbackAttribute(Type type)
        {
            DelegateType = type;
        }
    }
}
