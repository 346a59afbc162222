using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace TALBELOR
{
    public class WPath : WEventBase
    {
        public static float s_defaultFov = 60;

        private List<Vector3> mChildrenPos = new List<Vector3>();
        private List<Vector3> mChildrenForward = new List<Vector3>();
        private float[] mPointPercent;
        private List<Vector3> mChildrenUp = new List<Vector3>();
        private List<float> mTimes = new List<float>();
        public float mInitSpeed = -1f;
        private List<float> mChange2NextSpeedTimes = new List<float>();
        private List<float> mPointFovData = new List<float>();
        private List<Vector3> mSpeeds = new List<Vector3>();
        private Transform mTrans;
        private List<Vector3> mPointFov = new List<Vector3>();
        private List<Vector3> mSpeedsAtPoint = new List<Vector3>();

        [NonSerialized]
        private bool mInited;

        void Awake()
        {
            mTrans = transform;

            if (mInited) return;

            mInited = true;
            InitPathPoints();
        }

        void Update()
        {
        }

        void OnDrawGizmos()
        {
#if UNITY_EDITOR
            if (Application.isPlaying)
            {
                return;
            }

            Gizmos.color = Color.white;
            Gizmos.DrawWireSphere(transform.position, 0.25f);
#endif
        }

        public void InitPathPoints()
        {
            mChildrenPos.Clear();
            mChildrenForward.Clear();
            mChildrenUp.Clear();
            mTimes.Clear();
            mPointFovData.Clear();
            mChange2NextSpeedTimes.Clear();

            mPointPercent = null;

            mSpeeds.Clear();
            mPointFov.Clear();
            mSpeedsAtPoint.Clear();

            int childCount = transform.childCount;
            if (childCount == 0) return;

            for (int i = 0; i < childCount; i++)
            {
                var child = transform.GetChild(i);
                var pathpt = child.GetComponent<WPathPoint>();
                if (pathpt == null)
                {
                    pathpt = child.gameObject.AddComponent<WPathPoint>();
                }

                var time = pathpt.mTime;

                mTimes.Add(time);
                mChildrenPos.Add(child.position);
                mChildrenForward.Add(child.forward);
                mChildrenUp.Add(child.up);
                mPointFovData.Add(pathpt.mFov);
                mChange2NextSpeedTimes.Add(pathpt.mTimeToNextSpeed);
            }

            CalcData();
        }

        public void CalcData()
        {
            if (mChildrenPos.Count < 2) return;

            RefreshPathPercent();
            RefreshPathSpeed();
            RefreshFovs();
        }

        void RefreshPathPercent()
        {
            mPointPercent = null;

            var pointCount = mChildrenPos.Count;
            if (pointCount >= 2)
            {
                mPointPercent = new float[pointCount];
                iTween.PathLength(mChildrenPos.ToArray(), mPointPercent);
            }
        }

        void RefreshFovs()
        {
            mPointFov.Clear();
            for (int i = 0; i < mPointFovData.Count; i++)
            {
                mPointFov.Add(new Vector3(mPointFovData[i] < 0 ? s_defaultFov : mPointFovData[i], 0, 0));
            }
        }

        void RefreshPathSpeed()
        {
            mSpeeds.Clear();
            mSpeeds.Add(Vector3.zero);

            mSpeedsAtPoint.Clear();
            mSpeedsAtPoint.Add(Vector3.zero);

            var change2Speeds = GetChange2NextSpeedTimes();
            for (int i = 1; i < mChildrenPos.Count; i++)
            {
                float thisPercent = GetPointPercent(i);
                float lastPercent = GetPointPercent(i - 1);
                float time = GetTime(i);
                float speed = (thisPercent - lastPercent) / time;

                if (change2Speeds[i - 1] >= 0f)
                {
                    mSpeeds.Add(new Vector3(lastPercent + (thisPercent - lastPercent) * change2Speeds[i - 1] / time, speed, 0));
                }
                else
                {
                    mSpeeds.Add(new Vector3(lastPercent, speed, 0));
                }
                mSpeeds.Add(new Vector3(thisPercent, speed, 0));

                mSpeedsAtPoint.Add(new Vector3(thisPercent, speed, 0));
            }

            if (mInitSpeed < 0 && mChildrenPos.Count > 0)
            {
                mSpeeds[0] = mSpeeds[1];
            }
            else
            {
                mSpeeds[0] = new Vector3(0, mInitSpeed + 0.01f, 0);
            }

            mSpeedsAtPoint[0] = mSpeeds[0];
        }

        public Vector3[] GetPointsPos()
        {
            return mChildrenPos.ToArray();
        }

        public Vector3[] GetPointsForward()
        {
            return mChildrenForward.ToArray();
        }

        public Vector3[] GetPointsUp()
        {
            return mChildrenUp.ToArray();
        }

        public Vector3[] GetSpeeds()
        {
            return mSpeeds.ToArray();
        }

        public float[] GetPointPercents()
        {
            return mPointPercent;
        }

        float[] GetChange2NextSpeedTimes()
        {
            return mChange2NextSpeedTimes.ToArray();
        }

        public Vector3[] GetFovs()
        {
            return mPointFov.ToArray();
        }

        public float GetPointPercent(int ptindex)
        {
            return mPointPercent[ptindex];
        }

        public float GetTime(int ptindex)
        {
            return mTimes[ptindex];
        }

        public Vector3[] GetSpeedAtPoints()
        {
            return mSpeedsAtPoint.ToArray();
        }

        public void AddInitPoint(Vector3 pos, Vector3 forward, Vector3 up, float fov)
        {

            mChildrenPos.Insert(0, pos);
            mChildrenForward.Insert(0, forward);
            mChildrenUp.Insert(0, up);
            mTimes.Insert(0, 0);
            mChange2NextSpeedTimes.Insert(0, 0);
            mPointFovData.Insert(0, fov);
            CalcData();
            if (GetSpeedAtPoints().Length > 2)
            {
                float time = GetPointPercents()[1] / GetSpeedAtPoints()[2].y;
                mTimes[1] = time;
                CalcData();
            }
        }
    }
}
