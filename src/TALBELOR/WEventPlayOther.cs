/*
 * Drama event that runs the events under another object: on start it hands them this drama, then
 * finishes once all of them have finished.
 */
using UnityEngine;

namespace TALBELOR
{
    public class WEventPlayOther : WEvent
    {
        public GameObject eventObj;
        public WEvent[] mEvents;

        protected override void OnStart()
        {
            // Only active events are taken; if there are none, the first update finishes at once.
            mEvents = eventObj.GetComponentsInChildren<WEvent>(false);
            foreach (WEvent item in mEvents)
            {
                item.SetDrama(mDrama);
            }
        }

        protected override void OnUpdate()
        {
            if (mEvents != null)
            {
                foreach (WEvent item in mEvents)
                {
                    if (!item.IsFinish())
                    {
                        return;
                    }
                }
                OnFinish();
            }
        }

        public override string GetEventType()
        {
            return "WEventPlayOther";
        }
    }
}
