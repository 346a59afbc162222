/*
 * Marks an object with the GUIMsgHandler currently wired to its events.
 */
using UnityEngine;

public class GUITouch : MonoBehaviour
{
	public GUIMsgHandler msgHandler;
}
