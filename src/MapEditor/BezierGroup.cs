/*
 * Lists the BezierSpline components found under this object, in edit mode as well as at runtime.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MapEditor
{
	[ExecuteInEditMode]
	public class BezierGroup : MonoBehaviour
	{
		public static int m_mapIndex = 0;
		public static int m_submapIndex = 0;
		public static int m_artMapIndex=0;
		public static bool m_bIsClientMap = false;

		/// <summary>
		/// Queries the children on every access instead of caching, so newly added splines are
		/// included.
		/// </summary>
		public List<BezierSpline> bezierSplines
		{
			//获取子对象直属的BezierSpline中的所有脚本并添加到List中
			get {                
				return CommonUtil.GetAllChildComponent<BezierSpline>(transform);
			}
		}

		void Update ()
		{
		}
	}

}
