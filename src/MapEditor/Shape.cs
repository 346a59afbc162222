/*
 * Shape components that give a region its outline: an abstract base with an index and a type tag,
 * and Rect, Circle and Polygon subclasses that each set their tag in their constructor. Their
 * defaults describe a 5 by 5 footprint, or a radius of 5, with a height of 1.
 */
using UnityEngine;
using System.Collections.Generic;

namespace MapEditor
{
	[System.Serializable]
	[ExecuteInEditMode]
	public abstract class Shape : MonoBehaviour
	{
		/// <summary>
		/// The XML shape_index refers to this index.
		/// </summary>
		public int shapeIndex;				
		public REGION_SHAPE_TYPE shapeType;		
	}

	[System.Serializable]
	public class Polygon : Shape
	{
		private static Dictionary<int, Vector3> PolygonVerticesDict;
		private static Dictionary<Vector3, int> InversePolygonVerticesDict;
		
		/// <summary>
		/// A square with corners at ±2.5 on the XZ plane, the same footprint as Rect's defaults. As
		/// a private field without SerializeField it is not stored by Unity, so each instance
		/// starts from this square.
		/// </summary>
		private List<Vector3> vertices = new List<Vector3>
		{
			new Vector3(-2.5f, 0, -2.5f),
			new Vector3(2.5f, 0, -2.5f),
			new Vector3(2.5f, 0, 2.5f),
			new Vector3(-2.5f, 0, 2.5f)
		};		
		public float height = 1.0f;

		public int precision = 1; //计算精度，值越大，计算精度越高

		public Polygon()
		{
			shapeType = REGION_SHAPE_TYPE.Polygon;
		}
	}

	[System.Serializable]
	[SelectionBase]
	public class Circle : Shape
	{
		public float radius = 5.0f;
		public float height = 1.0f;		

		public Circle()
		{
			shapeType = REGION_SHAPE_TYPE.Circle;
		}
	}

	[System.Serializable]
	[SelectionBase]
	public class Rect : Shape
	{
		public float length = 5.0f;
		public float width = 5.0f;	
		public float height = 1.0f;

		public Rect()
		{
			shapeType = REGION_SHAPE_TYPE.Rect;
		}
	}
}
