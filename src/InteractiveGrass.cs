/*
 * Bends grass tufts of a mesh laid out as an xCount by zCount grid by writing time values into the
 * uv2 of each tuft's top vertices. ShakeAt converts a world point to local space and maps it to
 * tuft ids, and Shake queues each id with an amount. LateUpdate then writes the queued tufts into
 * the cached uv2 array, uploads it to the mesh and empties the queue. Each instance registers with
 * InteractiveGrassManager for its lifetime, and visibility changes turn shaking off or on and call
 * the optional static hooks.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class InteractiveGrass : MonoBehaviour
{
	/// <summary>
	/// Optional hooks assigned elsewhere; the first runs when the grass becomes visible, the second
	/// when it is hidden or destroyed.
	/// </summary>
	public static Action<InteractiveGrass> RegisteInGrassManage = null;
	public static Action<InteractiveGrass> UnRegisteInGrassManage;

	[HideInInspector]
	public float size = 1f;
	[HideInInspector]
	public int eachGrassVerticeCount = 8;
	[HideInInspector]
	public int[] topGrassIDs = new int[]{2, 3, 6, 7};
	[HideInInspector]
	public int xCount;
	[HideInInspector]
	public int zCount;

	public bool shakeDisabled;

	/// <summary>
	/// Switches every instance to Time.timeSinceLevelLoad instead of Time.time for the values
	/// written into uv2.
	/// </summary>
	public static bool useTimeSinceLevelLoaded = false;

	struct ShakedID
	{
		public int grassID;
		public float amount;
	}

	private Mesh _mesh;
	/// <summary>
	/// Cached on first use from mesh.uv2 and edited in place, so values written for earlier shakes
	/// stay in it and are uploaded again with later ones.
	/// </summary>
	private Vector2[] _uv2;
	private Transform _myT;
	private List<ShakedID> _shakedIDs; 

	float halfSize { get { return size * 0.5f; } }
	Mesh mesh { 
		get { 
			if (_mesh == null) {
				// MeshFilter.mesh gives this object its own mesh instance, so uv2 edits do not
				// reach other objects sharing the asset.
				MeshFilter mf = GetComponent<MeshFilter>();
				if (mf != null)
					_mesh = mf.mesh; 
			}
			return _mesh; 
		} 
	}
	Vector2 [] uv2 
	{
		get { 
			if(_uv2 == null) 
				_uv2 = mesh == null ? null :  mesh.uv2; 
			return _uv2;
		}
	}

	Transform myT { get { if (_myT == null) _myT = transform; return _myT; } }

	List<ShakedID> shakedIDs { get { if (_shakedIDs == null) _shakedIDs = new List<ShakedID>(); return _shakedIDs; } }

	/// <summary>
	/// The mesh is marked dynamic because LateUpdate rewrites its uv2 in any frame in which
	/// something shook it.
	/// </summary>
	void Awake ()
	{
		if (mesh != null)
			mesh.MarkDynamic();
		InteractiveGrassManager.AddInteractiveGrass(this);
	}

	void OnDestroy ()
	{
		InteractiveGrassManager.RemoveInteractiveGrass(this);

		if (UnRegisteInGrassManage != null)
			UnRegisteInGrassManage(this);
	}

	void OnBecameInvisible()
	{
		shakeDisabled = true;
		if (UnRegisteInGrassManage != null)
			UnRegisteInGrassManage(this);
	}

	void OnBecameVisible()
	{
		shakeDisabled = false;
		if (RegisteInGrassManage != null)
			RegisteInGrassManage(this);
	}
	
		
	void LateUpdate ()
	{
		if(shakedIDs == null || shakedIDs.Count == 0) 
			return;

		if(mesh == null)	
			return;
		
		if (uv2 == null)	
			return;
				
		int len = shakedIDs.Count;
		for(int i = 0; i < len; i++) 
		{
			int baseID = shakedIDs[i].grassID * eachGrassVerticeCount;

			for(int j = 0; j < topGrassIDs.Length; j++)
			{
				int id = baseID + topGrassIDs[j];
				
				// Ids past the end of uv2 are skipped, so a grid larger than the mesh does not
				// throw.
				if(id < uv2.Length) 
				{
					float t =  Time.time + shakedIDs[i].amount;
					if( useTimeSinceLevelLoaded)
					{
						t = Time.timeSinceLevelLoad + shakedIDs[i].amount;
					}
						
					// Both components get the current time plus the amount, so a larger amount
					// gives a larger value for that tuft.
					uv2[id] = new Vector2( t , t );
				}
			}
		}
		
		mesh.uv2 = uv2;
		mesh.UploadMeshData (false);
		shakedIDs.Clear();
	}

	public void SetGrassParameters(int xCount, int zCount, float spacingDistance, int eachGrassVerticesCount, int[] topGrassIDs)
	{
		this.xCount = xCount;
		this.zCount = zCount;
		this.size = spacingDistance;
		this.eachGrassVerticeCount = eachGrassVerticesCount;
		this.topGrassIDs = topGrassIDs;
	}

	public bool ShakeAt(Vector3 worldPos, float amount)
	{
		if (shakeDisabled) return false;

		Vector3 localPos = myT.InverseTransformPoint (worldPos);
		if (IsLocalPosInRange(localPos))
		{
			ShakeAtlocal(localPos, amount);
			return true;
		}
		return false;
	}

	public bool ShakeAt(Vector3 worldPos, float amount, float influencedSize)
	{
		if (shakeDisabled) return false;

		Vector3 localPos = myT.InverseTransformPoint (worldPos);
		
		int[] findIDS = null;

		findIDS = GetIDsByLocalPos(localPos, influencedSize);

		if (findIDS != null)
		{
			// Each tuft gets the amount varied randomly by up to 10% either way; the method
			// returns true only when at least one tuft was hit.
			for(int i = 0; i < findIDS.Length; i++)
				Shake(findIDS[i], amount * UnityEngine.Random.Range(0.9f, 1.1f));	
			return findIDS.Length == 0 ? false : true;
		}

		return false;
	}

	void ShakeAtlocal(Vector3 localPos, float amount)
	{
		int id = GetIDByLocalPos (localPos);
		if(id >= 0) Shake(id, amount);
	}

	void Shake(int id, float amount)
	{
		bool has = false;
		int findIndex = -1;
		for(int i = 0; i < shakedIDs.Count; i++)
		{
			if(shakedIDs[i].grassID == id) 
			{
				has = true;
				findIndex = i;
				break;
			}
		}

		bool bUpdated = false;
		if(has) 
		{
			// A larger amount for a tuft already queued this frame replaces the stored one in
			// place.
			if(shakedIDs[findIndex].amount < amount) 
			{
				ShakedID active =  shakedIDs[findIndex];
				active.amount = amount;
				shakedIDs[findIndex] = active;
				bUpdated = true;
			}
		}

		if (!bUpdated) 
		{
			var shake = new ShakedID()
			{
				grassID = id,
				amount = amount
			};
			shakedIDs.Add(shake);
		}
	}

	/// <summary>
	/// Samples a step×step grid over a square of side influencedSize centred on localPos. Example:
	/// 2.5 with size 1 gives step 3 and spacing ≈0.83. Zero samples localPos alone.
	/// </summary>
	int[] GetIDsByLocalPos(Vector3 localPos, float influencedSize = 1f)
	{
		if(influencedSize == 0) return IsLocalPosInRange(localPos) ? new int[]{GetIDByLocalPos(localPos)} : new int[0];

		int step = (int)(influencedSize/size) + 1;

		float subSize = influencedSize/step;
		List<int> findIDs = new List<int>();
		
		float halfInflSize = influencedSize*0.5f;

		Vector3 startPos = localPos - new Vector3(halfInflSize, 0, halfInflSize);

		for(int i = 0 ; i < step ; i++)
		{
			for(int j = 0 ; j < step ; j++)
			{
				Vector3 pos = startPos + new Vector3(i * subSize, 0, j * subSize);
				
				// Samples outside the grid are skipped, so the result can be empty; an id hit by
				// several samples is added once.
				if(!IsLocalPosInRange(pos)) continue;

				int id = GetIDByLocalPos(pos);
				if(!findIDs.Contains(id)) findIDs.Add(id);
			}
		}

		return findIDs.ToArray();
	}

	int GetIDByLocalPos(Vector3 localPos)
	{
		// The row comes from rounding z/size; odd rows are offset by half a spacing, so x rounds
		// up there and is clamped to the row. With size 1 and xCount 10, (3.4, 1.2) is row 1,
		// column 4, id 14, and (3.4, 2.2) is row 2, column 3, id 23.
		int z = (int)(localPos.z / size + 0.5f);

		int x ;

		if(z%2 == 0)
			x = (int)(localPos.x / size + 0.5f);
		else
		{
			x = (int)(localPos.x / size + 1);
			x = Mathf.Clamp(x, 0, xCount - 1);
		}
		return z * xCount + x;
	}
	
	bool IsLocalPosInRange(Vector3 localPos)
	{
		// Tuft centres sit at multiples of size, so the accepted area reaches half a spacing
		// beyond them; with size 1 and xCount 10, local x from −0.5 to 9.5 passes.
		Vector3 pos = localPos + new Vector3(halfSize, 0, halfSize);
		if(pos.x < 0 || pos.x > size * xCount)
			return false;

		if(pos.z < 0 || pos.z > size * zCount)
			return false;

		return true;
	}
}
