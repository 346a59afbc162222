// Stand-in for NGUI (project fork, not in the repository): UISnapshotPoint, the members the project calls.
using UnityEngine;
public class UISnapshotPoint : UnityEngine.MonoBehaviour
{
	public float farClip;
	public int fieldOfView;
	public bool isOrthographic;
	public float nearClip;
	public float orthoSize;
	public UnityEngine.Texture2D thumbnail;
}
