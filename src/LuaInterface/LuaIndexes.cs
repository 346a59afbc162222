namespace LuaInterface
{
    /// <summary>
    /// Pseudo-indices used by LuaDLL.
    /// </summary>
    public sealed class LuaIndexes
    {
        /// <summary>
        /// Registry index.
        /// </summary>
        public const int LUA_REGISTRYINDEX = -10000;

        /// <summary>
        /// Access environment index.
        /// </summary>
        public const int LUA_ENVIRONINDEX = -10001;

        /// <summary>
        /// Access global environment index.
        /// </summary>
        public const int LUA_GLOBALSINDEX = -10002;
    }
}
