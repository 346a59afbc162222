// Stand-in for NGUI (project fork, not in the repository): PropertyBinding, the members the project calls.
using UnityEngine;
public class PropertyBinding : UnityEngine.MonoBehaviour
{
	public enum Direction { }
	public enum UpdateCondition { }
	public void UpdateTarget() { }
	public PropertyBinding.Direction direction;
	public bool editMode;
	public PropertyReference source;
	public PropertyReference target;
	public PropertyBinding.UpdateCondition update;
}
