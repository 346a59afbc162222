// Stand-in for NGUI (not in the repository): UIOrthoCamera; the project calls no members of it.
using UnityEngine;

public class UIOrthoCamera : MonoBehaviour
{
}
