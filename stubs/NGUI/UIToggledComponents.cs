// Stand-in for NGUI (project fork, not in the repository): UIToggledComponents, the members the project calls.
using UnityEngine;
public class UIToggledComponents : UnityEngine.MonoBehaviour
{
	public void Toggle() { }
}
