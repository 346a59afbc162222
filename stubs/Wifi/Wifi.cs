// Stand-in for the Wi-Fi helper plug-in (namespace Wifi, not in the repository): GameLuaInterface.5.cs only imports the namespace and calls nothing in it.
namespace Wifi
{
}
