namespace LuaInterface.LuaSocket
{
    /// <summary>
    /// LuaFileStream says `using LuaInterface.LuaSocket;` but uses nothing from it: the namespace
    /// only has to exist.
    /// </summary>
    static class NamespaceAnchor
    {
    }
}
