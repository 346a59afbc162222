// Stand-in for NGUI (project fork, not in the repository): UISpriteAnimation, the members the project calls.
using UnityEngine;
public class UISpriteAnimation : UnityEngine.MonoBehaviour
{
	public void RebuildSpriteList() { }
	public void ResetToBeginning() { }
	public int frames;
	public int framesPerSecond = 30;
	public bool isPlaying;
	public bool loop;
	public string namePrefix;
}
