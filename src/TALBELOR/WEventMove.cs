/*
 * Drama event that moves a driver Transform along the points of a WPath and finishes at the path's
 * end; with no driver and MAINCAMERA, the main camera is moved. Progress mPercent runs from 0 to
 * 100 and advances each frame by a speed sampled from the path's speed curve, so motion follows
 * the times set on each WPathPoint. Each frame places the driver with iTween.PointOnPath and
 * orients it by curve, target or per-point axes. For a camera driver it also interpolates the
 * field of view.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace TALBELOR
{
    public class WEventMove : WEvent
    {
        public enum DIRTIONTYPE
        {
            CURVE,
            POINT,
            TARGET
        }

        public enum DRIVERTYPE
        {
            MAINCAMERA,
            GAMEOBJECT
        }

        public Transform mPath;
        public DRIVERTYPE mDriverType;
        public Transform mDriver;
        public DIRTIONTYPE mDirType;
        public Transform mTarget;
        public bool isCameraPosAdded;
        /// <summary>
        /// Progress in hundredths of the path parameter, from 0 to 100.
        /// </summary>
        public float mPercent;

        private float mSpeed;
        /// <summary>
        /// Skips the advance on the first OnUpdate after BeginMove, so the driver is first placed
        /// exactly on its start point.
        /// </summary>
        private bool firstly = true;

        public override string GetEventType()
        {
            return "Move";
        }

        protected override void OnStart()
        {
            base.OnStart();
            var path = mPath.GetComponent<WPath>();
            // Prepends the current camera pose as the first path point so the move starts where
            // the camera already is; WPath then recomputes its data.
            if (isCameraPosAdded)
            {
                var cameraTrans = Camera.main.transform;
                path.AddInitPoint(cameraTrans.position, cameraTrans.forward, cameraTrans.up, Camera.main.fieldOfView);
            }
            BeginMove(true);
        }

        public void BeginMove(bool forward)
        {
            firstly = true;

            // The ±0.01 values only set the direction; UpdateSpeed replaces them with the sampled
            // path speed and keeps the sign.
            if (forward)
            {
                mPercent = 0.0f;
                mSpeed = 0.01f;
            }
            else
            {
                mPercent = 100f;
                mSpeed = -0.01f;
            }

            UpdateSpeed();
        }

        protected override void OnUpdate()
        {

            if (mDrama == null || mDrama.isFinished) return;
            base.OnUpdate();
            if (IsFinish()) return;

            if (!firstly)
            {
                // mSpeed is in path fraction per second, hence the factor 100; e.g. mSpeed 0.3
                // with deltaTime 0.02 adds 0.6.
                mPercent += mSpeed*100f*Time.deltaTime;
            }
            else
            {
                firstly = false;
            }
            // Clamped, so an overshoot to 100.1 still places the driver on the end point before
            // UpdateSpeed ends the move.
            float percent = 0.01f*Mathf.Min(100f, Mathf.Max(mPercent, 0f));
            // If the path or driver is missing, the event stays unfinished and retries next frame.
            if (!UpdateDriverPosition(percent)) return;

            var end = !UpdateSpeed();
            if (end)
            {
                OnFinish();
            }
        }

        bool UpdateSpeed()
        {
            if (mPath == null)
            {
                Debug.LogError("path is null:" + gameObject.name);
                return false;
            }

            var path = mPath.GetComponent<WPath>();

            // Reaching or passing the end in the current direction stops the move; OnUpdate then
            // calls OnFinish.
            if (mSpeed > 0 && mPercent >= 100f)
            {
                mSpeed = 0f;
                return false;
            }

            if (mSpeed < 0 && mPercent <= 0f)
            {
                mSpeed = 0f;
                return false;
            }

            var speed = iTween.PointOnPath(path.GetSpeeds(), mPercent / 100f);

            // A zero sample becomes 0.01 because the sign of mSpeed is the only record of
            // direction; a zero would send the next update backwards.
            if (speed.y == 0) speed.y = 0.01f;
            mSpeed = (mSpeed > 0f ? speed.y : -speed.y);

            return true;
        }

        void OnDrawGizmos()
        {
        }

        Transform ResolveDirver()
        {
            // CGCameraMove sets only mDriverType = MAINCAMERA, never mDriver: a MAINCAMERA move with
            // no driver drives the main camera.
            if (mDriver == null && mDriverType == DRIVERTYPE.MAINCAMERA && Camera.main != null)
                return Camera.main.transform;
            return mDriver;
        }

        bool UpdateDriverPosition(float percent)
        {
            if (mPath == null) return false;

            var path = mPath.GetComponent<WPath>();
            var pos = path.GetPointsPos();
            if (pos.Length < 2) return false; // path is invalid

            var driver = ResolveDirver();
            if (driver == null) return false;

            driver.position = iTween.PointOnPath(pos, percent);

            UpdateDriverOrientation(driver, percent);

            return true;
        }

        void UpdateDriverOrientation(Transform driver, float percent)
        {
            // orientation
            if (mDirType == DIRTIONTYPE.CURVE)
            {
                UpdateDriverOrientationByCurver(driver, percent);
            }
            else if (mDirType == DIRTIONTYPE.TARGET && mTarget != null)
            {
                UpdateDriverOrientationByTarget(driver, mTarget);
            }
            else if (mDirType == DIRTIONTYPE.POINT)
            {
                UpdateDriverOrientationByPtTransform(driver, percent);
            }

            if (mDriverType == DRIVERTYPE.MAINCAMERA)
            {
                UpdateCameraFov(percent);
            }
        }

        void UpdateDriverOrientationByPtTransform(Transform driver, float percent)
        {
            var ps = mPath.GetComponent<WPath>();
            var pts = ps.GetPointsPos();
            var forwards = ps.GetPointsForward();
            var ups = ps.GetPointsUp();

            if (pts.Length < 2)
                return;

            var actForwards = new Vector3[pts.Length];
            for (int i = 0; i < pts.Length; i++)
                actForwards[i] = forwards[i];

            var actUps = new Vector3[pts.Length];
            for (int i = 0; i < pts.Length; i++)
                actUps[i] = ups[i];

            var actUp = iTween.PointOnPath(actUps, percent).normalized;
            var forward = iTween.PointOnPath(actForwards, percent).normalized;
            
            var rotation = Quaternion.LookRotation(forward, actUp);
            driver.transform.rotation = rotation;
        }

        void UpdateDriverOrientationByCurver(Transform driver, float percent)
        {
            var path = mPath.GetComponent<WPath>();
            var pos = path.GetPointsPos();

            // Looks at a point 0.05 further along the path, so the driver faces its direction of
            // travel.
            driver.LookAt(iTween.PointOnPath(pos, percent + 0.05f));
        }

        void UpdateDriverOrientationByTarget(Transform driver, Transform target)
        {
            driver.LookAt(target.position);
        }

        void UpdateCameraFov(float percent)
        {
            var path = mPath.GetComponent<WPath>();
            var fovpts = path.GetFovs();
            var fov = iTween.PointOnPath(fovpts, percent);
            // WPath stores each field of view in the x component so it can be interpolated like a
            // point; points with a negative mFov use WPath.s_defaultFov.
            Camera.main.fieldOfView = fov.x;
        }
    }
}
