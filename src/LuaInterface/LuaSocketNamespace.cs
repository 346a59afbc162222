// LuaFileStream opens this namespace; nothing in it is used.
namespace LuaInterface.LuaSocket
{
}
