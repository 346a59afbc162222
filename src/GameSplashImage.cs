/*
 * Hands every OnGUI pass to the EntryPoint singleton to draw the splash image.
 */
using UnityEngine;

public class GameSplashImage : MonoBehaviour {

	void OnGUI()
	{
		EntryPoint.Instance.ShowSplashImage();
	}

}
