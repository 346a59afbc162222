// Stand-in for NGUI (not in the repository): RealTime, NGUI's unscaled clock (here the engine stand-in's Time).
using UnityEngine;

public class RealTime : MonoBehaviour
{
	public static float time { get { return Time.realtimeSinceStartup; } }

	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
