/*
 * Edits a chain of cubic Bézier curves stored as local-space points. Every third entry is an
 * anchor and the two entries between anchors are its handles, so N curves use 3N+1 points.
 * SetControlPoint, AddCurve and RemoveCurve keep the handles beside an anchor in line, either by
 * mirroring one handle about the anchor or, with auto smoothing on, by rebuilding every handle
 * from the anchor spacing. With grounding on, anchors are snapped by downward raycasts against the
 * Terrain and Building layers, and Update repeats the snap and the smoothing every frame, in the
 * editor too. Drawing and length use a world-space polyline made by recursively splitting each
 * curve until spans are short or nearly straight. In a closed spline the first and last entries
 * hold the same anchor.
 */
using UnityEngine;

namespace MapEditor
{
    [ExecuteInEditMode]
    public class BezierSpline : MonoBehaviour
    {
        /// <summary>
        /// Recursion stops once the two ends of a span are closer than 0.1 units, which is a
        /// squared distance of 0.01.
        /// </summary>
        private const float MINIMUM_SQR_DISTANCE = 0.01f;            // 划分两个基点时，基点间的最小距离    
        /// <summary>
        /// A span is split again while the angle at its midpoint stays below roughly 177 degrees,
        /// that is while the cosine between the two half-directions is above -0.999.
        /// </summary>
        private const float DIVISION_THRESHOLD = -0.999f;            // 曲线划分阀值    
        /// <summary>
        /// Reset sets this to one more than the largest objectID in the BezierGroup list, and it
        /// prefixes the game object name.
        /// </summary>
        public int objectID;
        public string description;

        /// <summary>
        /// Local-space points: indices 0, 3, 6 and so on are anchors and the rest are handles.
        /// Reset, AddCurve and RemoveCurve keep the length of the form 3N+1 with N at least 1.
        /// </summary>
        [SerializeField]private Vector3[] points = null;

        [SerializeField]
        private bool isAutoSmooth = false;

        public const float MAX_SMOOTH_VALUE = 10f;
        [SerializeField]
        private bool loop = false;
        /// <summary>
        /// EnforceAnchorSmooth scales handle length by smoothValue/20 of the summed distances to
        /// the neighbouring anchors, so the default 2 gives one tenth.
        /// </summary>
        [SerializeField]
        private float smoothValue = 2f;

        [SerializeField]
        private bool isGrounded = true;
        /// <summary>
        /// EnforceGrounded starts its ray this far above a point and adds the same amount back
        /// after the hit. So this sets how far above the point a surface can still be found, not a
        /// gap left above the ground.
        /// </summary>
        public float m_GroundOffset = 5f;//离地偏移值

        #region 属性
        /// <summary>
        /// 自动线圈平滑
        /// </summary>
        public bool IsAutoSmooth
        {
            get
            {
                return isAutoSmooth;
            }
            set
            {
                isAutoSmooth = value;
                if (value == true)
                {
                    // Handles are rebuilt once here. After that, Update rebuilds them every frame.
                    EnforceAllAnchorSmooth();
                }
            }
        }
        /// <summary>
        /// 平滑值
        /// </summary>
        public float SmoothValue
        {
            get
            {
                return smoothValue;
            }
            set
            {
                smoothValue = value;
            }
        }
        /// <summary>
        /// 曲线是否闭合
        /// </summary>
        public bool Loop
        {
            get
            {
                return loop;
            }
            set
            {
                loop = value;
                if (value == true)
                {
                    // Re-applying the first anchor copies it onto the last point and, unless auto
                    // smoothing is on, mirrors handle 1 from the handle before the end, which
                    // closes the curve.
                    SetControlPoint(0, points[0]);
                }
            }
        }
        /// <summary>
        /// 是否受地形影响
        /// </summary>
        public bool IsGrounded
        {
            get
            {
                return isGrounded;
            }
            set
            {
                isGrounded = value;
                if (true == value)
                {
                    // Only anchors are moved, and the handles keep their stored positions.
                    EnforceAllPointsGrounded();
                }
            }
        }

        /// <summary>
        /// 获取曲线上控制点的数目
        /// </summary>
        public int ControlPointCount
        {
            get
            {
                return points.Length;
            }
        }

        /// <summary>
        /// 获取指定序号的控制点
        /// </summary>
        public Vector3 GetControlPoint(int index)
        {
            return points[index];
        }

        /// <summary>
        /// 获取控制点的点列表
        /// </summary>
        /// <returns></returns>
        public Vector3[] GetControlPoints()
        {
            Vector3[] worldPoints = new Vector3[points.Length];
            for (int i = 0; i < points.Length; ++i)
            {
                worldPoints[i] = this.transform.TransformPoint(points[i]);
            }
            return points;
        }

        /// <summary>
        /// 设置控制点
        /// </summary>
        public void SetControlPoint(int index, Vector3 point)
        {
            // Moving an anchor drags its handles by the same offset, so the curve shape around it
            // is kept. A handle index moves only that handle.
            if (index % 3 == 0)
            {
                // Anchors are never left below the lowest surface under them, even when grounding
                // is off.
                float groundY = GetBottomGroundHeight(point);
                point.y = Mathf.Max(groundY, point.y);

                if (isGrounded)
                {
                    point = EnforceGrounded(point);
                }
                Vector3 deltaVec = point - points[index];
                // In a closed spline the first and last entries are one anchor. Moving either one
                // shifts handle 1 and the handle before the end, and rewrites the other copy.
                if (loop)
                {
                    if (index == 0)
                    {
                        points[1] += deltaVec;
                        points[points.Length - 2] += deltaVec;
                        points[points.Length - 1] = point;
                    }
                    else if (index == points.Length - 1)
                    {
                        points[0] = point;
                        points[1] += deltaVec;
                        points[index - 1] += deltaVec;
                    }
                    else
                    {
                        points[index - 1] += deltaVec;
                        points[index + 1] += deltaVec;
                    }
                }
                else
                {
                    // Open ends have only one handle, so the bounds checks skip the side that does
                    // not exist.
                    if (index > 0)
                    {
                        points[index - 1] += deltaVec;
                    }
                    if (index + 1 < points.Length)
                    {
                        points[index + 1] += deltaVec;
                    }
                }
            }
            points[index] = point;

            // Auto smoothing rebuilds every handle and replaces the manual edit. Otherwise only
            // the handle opposite the edited point is mirrored, and for an edited anchor that is
            // the handle after it.
            if (true == isAutoSmooth)
            {
                EnforceAllAnchorSmooth();
            }
            else
            {
                EnforceAnchorMirrored(index);
            }
        }

        /// <summary>
        /// 重置曲线节点
        /// </summary>
        public void Reset()
        {
            // This is one straight curve from (0,0,0) to (3,0,0), with its handles at x = 1 and x
            // = 2.
            points = new Vector3[]
            {
                new Vector3(0f,0f,0f),
                new Vector3(1f,0f,0f),
                new Vector3(2f,0f,0f),
                new Vector3(3f,0f,0f)
            };

            if (string.Empty == description)
            {
                description = "New Bezier";
            }
            // IDs come from the spline list on the BezierGroup object, and with no such object the
            // ID is 1. Example: existing IDs 1, 4 and 2 give 5.
            GameObject bezierSplinesGroupObj = GameObject.Find("BezierGroup");
            if (null == bezierSplinesGroupObj)
            {
                objectID = 1;
            }
            else
            {
                int maxID = 0;
                BezierGroup bezierGroup = bezierSplinesGroupObj.GetComponent<BezierGroup>();
                foreach (BezierSpline bezierSpline in bezierGroup.bezierSplines)
                {
                    if (maxID < bezierSpline.objectID)
                    {
                        maxID = bezierSpline.objectID;
                    }
                }
                objectID = maxID + 1;
            }
            gameObject.name = string.Format("{0}: {1}", objectID, description);
        }

        /// <summary>
        /// 更新逻辑ID和描述时，重新设置游戏对象的名字
        /// </summary>
        public void UpdateGameObjectName()
        {
            gameObject.name = string.Format("{0}: {1}", objectID, description);
        }

        /// <summary>
        /// 计算曲线上的一个点
        /// </summary>
        public Vector3 CalculateBezierPoint(float t, int curveIndex)
        {
            // Curve k uses points 3k to 3k+3, so curve 1 of a 7-point spline uses points 3, 4, 5
            // and 6. The result is in world space.
            int index = curveIndex * 3;
            return this.transform.TransformPoint(Bezier.GetPoint(points[index], points[index + 1], points[index + 2], points[index + 3], t));
        }

        /// <summary>
        /// 计算曲线上的某一个点的方向
        /// </summary>
        public Vector3 CalculateBezierDirection(float t, int curveIndex)
        {
            int index = curveIndex * 3;
            // The derivative is a vector, so it is transformed without the transform's position.
            return this.transform.TransformVector(Bezier.GetFirstDerivative(points[index], points[index + 1], points[index + 2], points[index + 3], t));
        }

        /// <summary>
        /// 计算曲线长度
        /// </summary>
        /// <returns></returns>
        public float CalculateCurveLength(int curveIndex)
        {
            // The length is only as exact as the subdivision, and with grounding on it follows the
            // snapped and lifted points.
            var pointList = FindDrawingPoints(curveIndex);
            float length = 0;
            for (int i = 0; i < pointList.Count - 1; ++i)
            {
                length += (pointList[i + 1] - pointList[i]).magnitude;
            }
            return length;
        }

        /// <summary>
        /// 获取绘制曲线的点列表
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<Vector3> GetDrawingPoints()
        {
            System.Collections.Generic.List<Vector3> drawingPoints = new System.Collections.Generic.List<Vector3>();
            for (int i = 0; i < CurveCount; ++i)
            {
                System.Collections.Generic.List<Vector3> curveDrawingPoints = FindDrawingPoints(i);
                // 由于第二段曲线的第一个点和第一段曲线的最后一个点位置相同
                // 所以第二段曲线的第一个点不需要添加到绘制列表中
                if (i != 0)
                {
                    curveDrawingPoints.RemoveAt(0);
                }
                drawingPoints.AddRange(curveDrawingPoints);
            }
            return drawingPoints;
        }

        /// <summary>
        /// 求出曲线应该绘制阵列点
        /// </summary>
        /// <param name="curveIndex"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<Vector3> FindDrawingPoints(int curveIndex)
        {
            System.Collections.Generic.List<Vector3> pointList = new System.Collections.Generic.List<Vector3>();
            // Both ends are evaluated in world space. With grounding on, they are snapped through
            // local space and then raised 0.1 units above the hit.
            Vector3 start = CalculateBezierPoint(0, curveIndex);
            Vector3 end = CalculateBezierPoint(1, curveIndex);
            if (isGrounded)
            {
                start = transform.TransformPoint ( EnforceGrounded (transform.InverseTransformPoint(start)));
                start.y += 0.1f;
                end = transform.TransformPoint(EnforceGrounded (transform.InverseTransformPoint(end)));
                end.y += 0.1f;
            }
            pointList.Add(start);
            pointList.Add(end);
            // Subdivision inserts points between the two ends, starting at list index 1.
            FindDrawingPoints(curveIndex, 0, 1, pointList, 1);
            return pointList;
        }

        /// <summary>
        /// 递归求出曲线上的绘制的点列表
        /// 用线来逼近平滑的曲线
        /// r:这里不用初中学过的方法，通过微分计算曲线上相邻两点间的距离来求出曲线长度，
        /// 因为通过曲线的导数（微分）来进行分割出来的线段数目可能很多，性能不好
        /// 否则直接划分一定的距离
        /// </summary>
        /// <param name="curveIndex"></param>
        /// <param name="t0"></param>
        /// <param name="t1"></param>
        /// <param name="pointList"></param>
        /// <param name="insertionIndex"></param>
        /// <returns></returns>
        private int FindDrawingPoints(int curveIndex, float t0, float t1, System.Collections.Generic.List<Vector3> pointList, int insertionIndex)
        {
            // These span ends are not grounded, so the distance test and the angle test use the
            // raw curve positions for p0 and p1.
            Vector3 p0 = CalculateBezierPoint(t0, curveIndex);
            Vector3 p1 = CalculateBezierPoint(t1, curveIndex);
            if ((p0 - p1).sqrMagnitude < MINIMUM_SQR_DISTANCE)
            {
                return 0;
            }

            float t = (t0 + t1) * 0.5f;
            //增加中点坐标，优化划分
            Vector3 pointMid = CalculateBezierPoint(t, curveIndex);
            if (isGrounded)
            {
                pointMid = transform.TransformPoint(EnforceGrounded(transform.InverseTransformPoint(pointMid)));
                pointMid.y += 0.1f;
            }

            Vector3 dir1 = ( p0 - pointMid).normalized;
            Vector3 dir2 = ( p1 - pointMid ).normalized;
            float cos = Vector3.Dot(dir1, dir2);

            // The test on t passes only for the first midpoint 0.5, which forces at least one
            // split of each curve unless its ends are within 0.1 units. Deeper spans have
            // midpoints such as 0.25 or 0.75.
            if (cos > DIVISION_THRESHOLD || Mathf.Abs(t - 0.5f) < 0.0001f)
            {
                int addNumber = 0;
                // Each half returns how many points it inserted, which shifts where the midpoint
                // and the right half go. Example: if the left half adds 3 points at indices 1 to
                // 3, the midpoint goes to index 4 and the right half starts inserting at 5.
                addNumber += FindDrawingPoints(curveIndex, t0, t, pointList, insertionIndex);
                pointList.Insert(insertionIndex + addNumber, pointMid);
                ++addNumber;
                addNumber += FindDrawingPoints(curveIndex, t, t1, pointList, insertionIndex + addNumber);

                return addNumber;
            }
            return 0;
        }
        /// <summary>
        /// 添加一段曲线
        /// </summary>
        public void AddCurve()
        {
            // The new points step one unit at a time along local x from the last anchor.
            Vector3 point = points[points.Length - 1];
            System.Array.Resize(ref points, points.Length + 3);
            point.x += 1;
            points[points.Length - 3] = point;
            point.x += 1;
            points[points.Length - 2] = point;
            point.x += 1;
            points[points.Length - 1] = point;

            // Index len-4 is the old end anchor. Its earlier handle is kept and the first new
            // handle is overwritten with its mirror; with 7 points, point 4 becomes 2·points[3] −
            // points[2].
            EnforceAnchorMirrored(points.Length - 4);

            // In a closed spline the new end is pulled back onto the first anchor, and handle 1 is
            // mirrored again from the handle before the end.
            if (loop)
            {
                //如果闭合则最后一个点的位置和第一个点的位置相同。
                points[points.Length - 1] = points[0];

                //最后将第一个点的对称点修改了
                EnforceAnchorMirrored(0);
            }
        }
        /// <summary>
        /// 添加一段曲线
        /// </summary>
        public void AddCurve(Vector3 position)
        {
            Vector3 point = points[points.Length - 1];
            System.Array.Resize(ref points, points.Length + 3);

            // The target arrives in world space and is converted to local space before use.
            position = transform.InverseTransformPoint(position);
            // Both new handles lie one unit from their anchors on the straight line toward the
            // target. A target equal to the last anchor gives a zero direction, so both handles
            // sit on their anchors.
            Vector3 controlDir = (position - point).normalized;


            points[points.Length - 3] = point + controlDir;
            points[points.Length - 2] = position - controlDir;
            points[points.Length - 1] = position;

            EnforceAnchorMirrored(points.Length - 4);

            if (loop)
            {
                //如果闭合则最后一个点的位置和第一个点的位置相同。
                points[points.Length - 1] = points[0];

                //最后将第一个点的对称点修改了
                EnforceAnchorMirrored(0);
            }
        }

        /// <summary>
        /// 删除一段曲线
        /// </summary>
        public void RemoveCurve()
        {
            // A spline with a single curve, which is 4 points, is never shortened.
            if (points.Length < 5)
            {
                return;
            }
            System.Array.Resize(ref points, points.Length - 3);

            // After shrinking, this index is the new end anchor. An open spline returns from the
            // mirror call unchanged, while a closed one gets handle 1 mirrored from the handle
            // before the end.
            EnforceAnchorMirrored(points.Length - 1);

            if (loop)
            {
                //如果闭合则最后一个点的位置和第一个点的位置相同。
                points[points.Length - 1] = points[0];

                //最后将第一个点的对称点修改了
                EnforceAnchorMirrored(0);
            }
        }

        public int CurveCount
        {
            get
            {
                // Integer division: 4 points give 1 curve and 7 points give 2.
                return (points.Length - 1) / 3;
            }
        }

        /// <summary>
        /// 按照镜像对称的方法调整前/后手点。
        /// </summary>
        /// <param name="index"></param>
        private void EnforceAnchorMirrored(int index)
        {
            // This maps any point to the slot of its anchor: indices 2, 3 and 4 all give slot 1,
            // which is point 3.
            int modeIndex = (index + 1) / 3;
            if (modeIndex < 0 || modeIndex > CurveCount)
            {
                return;
            }
            // Each open end has only one handle, so there is nothing to mirror there.
            if (loop == false)
            {
                if (modeIndex == 0 || modeIndex == CurveCount)
                {
                    return;
                }
            }

            int middleIndex = modeIndex * 3;

            int indexA;
            int indexB;
            // The handle on the side of the edited point is kept, or the earlier handle when the
            // anchor itself was edited, and the other handle is rewritten. In a closed spline,
            // indices past either end wrap to the handle next to the shared anchor.
            if (index <= middleIndex)
            {
                indexA = middleIndex - 1;
                if (indexA < 0)
                {
                    indexA = points.Length - 2;
                }
                indexB = middleIndex + 1;
                if (indexB >= points.Length)
                {
                    indexB = 1;
                }
            }
            else
            {
                indexA = middleIndex + 1;
                if (indexA >= points.Length)
                {
                    indexA = 1;
                }
                indexB = middleIndex - 1;
                if (indexB < 0)
                {
                    indexB = points.Length - 2;
                }
            }
            //注意靠近中间点的控制点，控制方向时，和手柄距离也一定要保持一致
            Vector3 middle = points[middleIndex];
            Vector3 enforcedTagent = middle - points[indexA];
            // Example: an anchor at (3,0,0) with a kept handle at (2,0,1) puts the other handle at
            // (4,0,-1), the same length in the opposite direction.
            points[indexB] = middle + enforcedTagent;
        }

        /// <summary>
        /// 整条曲线智能平滑
        /// </summary>
        public void EnforceAllAnchorSmooth()
        {
            // The slots run from 0 to CurveCount inclusive, one for each anchor.
            for (int i = 0; i <= CurveCount; ++i)
            {
                EnforceAnchorSmooth(i);
            }
        }

        /// <summary>
        /// 智能平滑调整前/后手点。
        /// </summary>
        /// <param name="modeIndex"></param>
        private void EnforceAnchorSmooth(int modeIndex)
        {
            if (0 > modeIndex || CurveCount < modeIndex)
            {
                return;
            }
            int middleIndex = modeIndex * 3;
            Vector3 to, from;  // 切线方向
            int ctrlPoint1, ctrlPoint2;
            if (modeIndex > 0)
            {
                // Despite their names, to points at the previous anchor and from points at the
                // next one. At open ends the missing neighbour is mirrored through the anchor,
                // which makes to and from exactly opposite.
                to = points[middleIndex - 3] - points[middleIndex];
            }
            else if (loop)
            {
                to = points[points.Length - 4] - points[middleIndex];
            }
            else
            {
                to = points[0] - points[3];
            }
            ctrlPoint1 = middleIndex - 1;
            if (modeIndex < CurveCount)
            {
                from = points[middleIndex + 3] - points[middleIndex];
            }
            else if (loop)
            {
                from = points[3] - points[middleIndex];
            }
            else
            {
                from = points[middleIndex] - points[middleIndex - 3];
            }
            ctrlPoint2 = middleIndex + 1;
            // Example: neighbours 4 and 6 units away with smoothValue 2 give handles 1 unit long,
            // and smoothValue 10 would give 5.
            float distanceToNextPoint = to.magnitude;
            float distanceToLastPoint = from.magnitude;
            //1.根据平滑值设置前控制点与后控制点的长度，手柄距离越大，弧度应该越平滑
            float distance = (distanceToNextPoint + distanceToLastPoint) * ( smoothValue/20.0f );
            to.Normalize();
            from.Normalize();
            Vector3 parallelLine;
            // Opposite directions have no bisector, so world up is used in its place. This happens
            // at both open ends and on straight runs.
            if (to == -from)
            {
                parallelLine = Vector3.up;
            }
            else
            {
                parallelLine = (to + from).normalized;
            }
            //2.根据手柄控制点，计算平行于垂线方向的平行向量
            Vector3 normal = Vector3.Cross(to, parallelLine).normalized;
            // tangent is the part of to that is perpendicular to the bisector, so both handles lie
            // on one line through the anchor, with the earlier handle on the side of the previous
            // anchor. With up as the bisector, tangent is the horizontal part of to.
            Vector3 tangent = Vector3.Cross(parallelLine, normal).normalized;
            // Each slot writes only the handles that exist inside the array. In a closed spline,
            // slot 0 sets handle 1 and the last slot sets the handle before the end, both from the
            // same neighbours.
            if (modeIndex > 0)
            {
                //前一个手柄为：手柄中点+手柄方向*距离
                points[ctrlPoint1] = points[middleIndex] + tangent * distance;
            }
            if (modeIndex < CurveCount)
            {
                //后一个手柄为：手柄中点+手柄方向*距离
                points[ctrlPoint2] = points[middleIndex] - tangent * distance;
            }
        }

        private Vector3 EnforceGrounded(Vector3 point)
        {
            // The ray starts m_GroundOffset above the world position and searches downward without
            // a distance limit on the Terrain and Building layers.
            Vector3 groundPoint = transform.TransformPoint(point);
            groundPoint.y += m_GroundOffset;

            Ray ray = new Ray(groundPoint, Vector3.down);
            RaycastHit hit = new RaycastHit();
            LayerMask layer = (1 << LayerMask.NameToLayer("Terrain")) | (1 << LayerMask.NameToLayer("Building"));

            if (Physics.Raycast(ray, out hit, Mathf.Infinity, layer))
            {
                float distance = hit.distance;
                // The two offset terms cancel, so the point lands on the hit height. Example with
                // an identity transform: y 10, offset 5 and ground at 2 give a ray from 15, a
                // distance of 13, and y = 10 − 13 + 5 = 2. With no hit the point is returned
                // unchanged.
                point.y -= distance;
                point.y += m_GroundOffset;
            }

            return point;
        }

        /// <summary>
        /// 碰到地面继续射线检测，找向下的最低射线
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private float GetBottomGroundHeight(Vector3 point)
        {
            Vector3 groundPoint = transform.TransformPoint(point);

            float forwardDis = 100.0f;///向上偏移的高度值
            groundPoint.y += forwardDis;

            Ray ray = new Ray(groundPoint, Vector3.down);
            RaycastHit hit = new RaycastHit();
            LayerMask layer = (1 << LayerMask.NameToLayer("Terrain")) | (1 << LayerMask.NameToLayer("Building"));

            bool bMove = false;
            // After each hit the ray moves to 0.1 units below that surface and casts again, so the
            // loop ends only after the ray has passed the lowest surface below.
            while (Physics.Raycast(ray, out hit, Mathf.Infinity, layer))
            {
                bMove = true;
                float distance = hit.distance;
                point.y -= distance;
                groundPoint.y -= distance + 0.1f;
                ray.origin = groundPoint;
            }

            // Example with an identity transform: y 10, a roof at 50 and ground at 0 give an
            // origin at 110, hits at distances 60 and 49.9, and 10 − 60 − 49.9 + 100 = 0.1. A
            // single hit returns exactly the hit height, and no hit returns y unchanged.
            if (bMove)
            {
                point.y += forwardDis;
            }

            return point.y;
        }


        /// <summary>
        /// 保证所有的关键点都是在地面上
        /// </summary>
        public void EnforceAllPointsGrounded()
        {
            // The loop steps by 3, so only anchors are grounded.
            for (int i = 0; i < points.Length; i+=3)
            {
                points[i] = EnforceGrounded(points[i]);
            }
        }

        private void Update()
        {
            // ExecuteInEditMode makes this run in the editor as well. While auto smoothing is on,
            // any manual handle edit is replaced on the next frame.
            if (isGrounded)
            {
                EnforceAllPointsGrounded();
            }
            if (isAutoSmooth)
            {
                EnforceAllAnchorSmooth();
            }
        }
        #endregion
    }
}
