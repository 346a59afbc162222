// Stand-in for the Wi-Fi helper plug-in (namespace Wifi, not in the repository): GameLuaInterface.Register.cs only imports the namespace and calls nothing in it.
namespace Wifi
{
}
