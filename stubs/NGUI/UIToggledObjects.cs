// Stand-in for NGUI (project fork, not in the repository): UIToggledObjects, the members the project calls.
using UnityEngine;
public class UIToggledObjects : UnityEngine.MonoBehaviour
{
	public void Toggle() { }
}
