/*
 * Three region shapes numbered 0 to 2, with Rect as the default value.
 */
using UnityEngine;

namespace MapEditor
{
	public enum REGION_SHAPE_TYPE
	{
		Rect,
		Circle,
		Polygon,
	}
}
