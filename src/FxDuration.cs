/*
 * A component that only holds a duration in seconds, defaulting to 1.
 */
using UnityEngine;

public class FxDuration : MonoBehaviour {
	
    public float duration = 1f;

}
