// Stand-in for NGUI (not in the repository): UIDrawCall; nothing is drawn.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }

	public static void ReleaseInactive(int count) { }
}
