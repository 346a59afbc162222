// Stand-in for NGUI (project fork, not in the repository): UIWidgetContainer, the members the project calls.
using UnityEngine;
public class UIWidgetContainer : UnityEngine.MonoBehaviour
{

}
