// Stand-in for NGUI (not in the repository): UISoundVolume; the project calls no members of it.
using UnityEngine;

public class UISoundVolume : MonoBehaviour
{
}
