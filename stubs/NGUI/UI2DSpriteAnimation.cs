// Stand-in for NGUI (not in the repository): UI2DSpriteAnimation; the project calls no members of it.
using UnityEngine;

public class UI2DSpriteAnimation : MonoBehaviour
{
}
