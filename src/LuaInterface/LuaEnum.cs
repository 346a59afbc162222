using System;

namespace LuaInterface
{
    /// <summary>
    /// Last step of each Lua_Register pass. The generated list of enums it registered is not in
    /// the repository, so there is nothing to register yet.
    /// </summary>
    public class LuaEnum
    {
        public static void Register(IntPtr L)
        {
        }
    }
}
