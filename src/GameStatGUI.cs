/*
 * Hands every OnGUI pass to the EntryPoint singleton's stat GUI drawing.
 */
using UnityEngine;

public class GameStatGUI : MonoBehaviour
{
	void OnGUI()
	{
		EntryPoint.Instance.ShowStatGUI();
	}
}
