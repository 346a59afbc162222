// Stand-in for UnityEngine.UI and UnityEngine.EventSystems (engine not rebuilt): a binding imports both namespaces; nothing in them is used.
namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.UI
{
}
