// Stand-in for NGUI (project fork, not in the repository): UIButtonMessage, the members the project calls.
using UnityEngine;
public class UIButtonMessage : UnityEngine.MonoBehaviour
{
	public enum Trigger { }
	public string functionName;
	public bool includeChildren;
	public UnityEngine.GameObject target;
	public UIButtonMessage.Trigger trigger;
}
