/*
 * Evaluates a cubic Bézier segment defined by four control points.
 */
using UnityEngine;

namespace MapEditor
{
	//路线的贝塞尔曲线算法
	public class Bezier
	{
		/// <summary>
		/// t is clamped to [0, 1]; t = 0 gives p0 and t = 1 gives p3.
		/// </summary>
		public static Vector3 GetPoint (Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
		{
			t = Mathf.Clamp01(t);
			float oneMinusT = 1f - t;
			return
				oneMinusT * oneMinusT * oneMinusT * p0 +
					3f * oneMinusT * oneMinusT * t * p1 +
					3f * oneMinusT * t * t * p2 +
					t * t * t * p3;
		}
		
		/// <summary>
		/// Derivative with respect to t, giving the tangent direction and speed along the curve.
		/// </summary>
		public static Vector3 GetFirstDerivative (Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
		{
			t = Mathf.Clamp01(t);
			float oneMinusT = 1f - t;
			return
				3f * oneMinusT * oneMinusT * (p1 - p0) +
					6f * oneMinusT * t * (p2 - p1) +
					3f * t * t * (p3 - p2);
		}
	}
}
