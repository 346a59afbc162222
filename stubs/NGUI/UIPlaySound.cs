// Stand-in for NGUI (project fork, not in the repository): UIPlaySound, the members the project calls.
using UnityEngine;
public class UIPlaySound : UnityEngine.MonoBehaviour
{
	public enum Trigger { }
	public void Play() { }
	public UnityEngine.AudioClip audioClip;
	public UnityEngine.Audio.AudioMixerGroup audioMixerGroup;
	public float pitch;
	public UIPlaySound.Trigger trigger;
	public float volume;
}
