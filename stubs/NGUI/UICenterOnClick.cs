// Stand-in for NGUI (not in the repository): UICenterOnClick; the project calls no members of it.
using UnityEngine;

public class UICenterOnClick : MonoBehaviour
{
}
