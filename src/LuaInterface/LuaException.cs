using System;

namespace LuaInterface
{
    /// <summary>
    /// A Lua error that reached C#: raised where no Lua pcall can catch it (lua_error or
    /// wlua_error outside a callback), and by scripts' misuse caught in C#.
    /// </summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }

        public LuaException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
