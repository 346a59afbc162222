namespace LuaInterface
{
    /// <summary>
    /// Named only by using-aliases in the bindings (LuaECGameSession, LuaECGameInst).
    /// </summary>
    public class LuaCoroutine
    {
    }
}
