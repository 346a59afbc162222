using UnityEngine;
/// <summary>
/// Marker component with no behaviour of its own.
/// </summary>
public class UINoBounds : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
}
