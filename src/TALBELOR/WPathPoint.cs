/*
 * Per-point settings read by WPath: mTime for the segment ending here, mFov (negative means
 * default) and mTimeToNextSpeed.
 */
using UnityEngine;

namespace TALBELOR
{
    public class WPathPoint : WEventBase
    {
        public float mTime = 1f;
        public float mFov = -1;
        public float mTimeToNextSpeed;

        [HideInInspector()]
        public int index;

        void OnDrawGizmos()
        {
            Gizmos.color = Color.magenta;
            Gizmos.DrawWireSphere(transform.position, 0.25f);
        }
    }
}
