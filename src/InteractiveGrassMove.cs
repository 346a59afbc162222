/*
 * Sends a shake to InteractiveGrassManager each time this object has moved farther than threshold,
 * sampling its position every third frame.
 */
using UnityEngine;

public class InteractiveGrassMove : MonoBehaviour {

	public float threshold = 0.5f;
	public float influencedSize = 0.5f;
	public float shakeAmount = 3.5f;

	float distance;
	private Vector3 lastPosition;

	int updateDelay = 3;
	
	void Awake ()
	{
		// Seeding the last position keeps the first sample from counting a move from the origin.
		lastPosition = transform.position;
		InteractiveGrassManager.AddMoveObject(this);
	}

	void OnDestroy ()
	{
		InteractiveGrassManager.RemoveMoveObject(this);
	}

	void Update()
	{
		if(--updateDelay <= 0) 
		{
			updateDelay = 3;
			Vector3 currentPos = transform.position;
			
			distance += Vector3.Distance(currentPos, lastPosition);
			
			lastPosition = currentPos;
			
			if(distance > threshold)
			{
				InteractiveGrassManager.ShakeAt(currentPos, shakeAmount, influencedSize);
				
				// Keeps the remainder, e.g. 1.3 travelled with threshold 0.5 leaves 0.3.
				distance = distance % threshold;
			}
		}
	}	
}
