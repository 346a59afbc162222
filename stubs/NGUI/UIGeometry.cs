// Stand-in for NGUI (not in the repository): UIGeometry, the vertex buffers of a widget (kept, not drawn).
using UnityEngine;

public class UIGeometry
{
	public BetterList<Vector3> verts = new BetterList<Vector3>();
	public BetterList<Vector2> uvs = new BetterList<Vector2>();
	public BetterList<Color> cols = new BetterList<Color>();
}
