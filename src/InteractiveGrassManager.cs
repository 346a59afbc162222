/*
 * Keeps static lists of grass patches and moving objects, and forwards each shake from a mover to
 * the patches.
 */
using System.Collections.Generic;
using UnityEngine;

public static class InteractiveGrassManager
{
	static bool enabled = true;

	static List<InteractiveGrass> grasses = new List<InteractiveGrass>(); 

	static List<InteractiveGrassMove> moveObjects = new List<InteractiveGrassMove>();

	/// <summary>
	/// The flag is also applied to movers added later through AddMoveObject.
	/// </summary>
	public static void SetEnabled(bool enabled)
	{
		InteractiveGrassManager.enabled = enabled;
		int len = moveObjects.Count;
		
		for (int i = 0; i < len; i++)
			moveObjects[i].enabled = enabled;
	}

	public static void AddInteractiveGrass(InteractiveGrass grass)
	{
		if(!grasses.Contains(grass)) grasses.Add(grass);
	}

	public static void RemoveInteractiveGrass(InteractiveGrass grass)
	{
		grasses.Remove(grass);
	}

	public static void AddMoveObject(InteractiveGrassMove move)
	{
		if(!moveObjects.Contains(move)) 
		{
			move.enabled = enabled;
			moveObjects.Add(move);
		}
	}

	public static void RemoveMoveObject(InteractiveGrassMove move)
	{
		moveObjects.Remove(move);
	}
	
	/// <summary>
	/// Stops at the first patch that reports a hit, so where patches overlap only the earliest
	/// registered one shakes.
	/// </summary>
	public static void ShakeAt(Vector3 position, float amount, float influencedSize)
	{
		int len = grasses.Count;

		for(int i = 0; i < len; i++)
		{
			InteractiveGrass grass = grasses[i];
			if(grass.ShakeAt(position, amount, influencedSize))
				break;
		}
	}
}
