/*
 * Base for timed drama steps, driven by a status machine: FREEZE, NOSTART, RUNNING, FINISH. In
 * play mode Start collects the nearest child events and freezes them, so they stay inactive until
 * this event's OnFinish releases them. Each frame Update waits for the drama's creation events,
 * then counts time. After mDelayTime seconds it calls OnStart once and OnUpdate every frame;
 * subclasses call OnFinish when their work is done.
 */
using UnityEngine;
using System.Collections.Generic;

namespace TALBELOR
{
    public abstract class WEvent : WEventBase
    {
        /// <summary>
        /// Seconds of accumulated Time.deltaTime before OnStart fires; for a frozen child the count
        /// starts only after release.
        /// </summary>
        public float mDelayTime;

        protected bool m_isPreEvent = false;
        public enum STATUS
        {
            FREEZE,
            NOSTART,
            RUNNING,
            FINISH
        }
        protected STATUS mStatus = STATUS.NOSTART;
        protected List<WEvent> childrenEvent;
        protected WDrama mDrama;
        protected float mTotalTime;

        public abstract string GetEventType();

        protected WEvent()
        {
            
        }

        public void SetDrama(WDrama drama)
        {
            mDrama = drama;
        }

        public void SetIsPreEvent(bool isPreEvent)
        {
            m_isPreEvent = isPreEvent;
        }

        // Use this for initialization
        void Start()
        {
            if (Application.isPlaying)
            {
                if (mDrama == null)
                    mDrama = GetComponentInParent<WDrama>();
                childrenEvent = new List<WEvent>();
                // Children are found once here; events added under this object later are not
                // tracked.
                GatherManagedEvents(transform, childrenEvent);
                if (childrenEvent.Count == 0)
                {
                    childrenEvent = null;
                }

                mTotalTime = 0;

                FreezeNextEvent();

                OnStartImmediate();
                // Keeps a FREEZE set by a parent whose Start ran earlier, or by OnStartImmediate;
                // otherwise the event is made ready to start.
                if (mStatus != STATUS.FREEZE)
                {
                    mStatus = STATUS.NOSTART;
                }
            }
        }

        /// <summary>
        /// Unlike WDrama's walk, this takes every enabled WEvent on a child, and it searches
        /// further down a child whose events are all disabled.
        /// </summary>
        void GatherManagedEvents(Transform trans, List<WEvent> managedEvents)
        {
            for (int i = 0; i < trans.childCount; i++)
            {
                var child = trans.GetChild(i);
                if (!child.gameObject.activeSelf) continue;

                var gotEvent = false;
                var evts = child.GetComponents<WEvent>();
                foreach (var evt in evts)
                {
                    if (evt != null && evt.enabled)
                    {
                        gotEvent = true;
                        managedEvents.Add(evt);
                    }
                }

                if (!gotEvent)
                {
                    GatherManagedEvents(child, managedEvents);
                }
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (!m_isPreEvent && !mDrama.IsCreationEventsFinish()) return;

            if (Application.isPlaying && mStatus != STATUS.FINISH)
            {
                if (mStatus == STATUS.FREEZE)
                {
                    if (m_isPreEvent)
                    {
                        mStatus = STATUS.NOSTART;
                    }
                    else
                    {
                        // Hiding the GameObject stops these Update calls until the parent's
                        // OnFinish reactivates it with NOSTART.
                        gameObject.SetActive(false);
                        return;
                    }
                }
                mTotalTime += Time.deltaTime;
                // E.g. an mDelayTime of 0.5 at about 60 frames per second starts after roughly 30
                // frames; mTotalTime keeps growing while running.
                if (mTotalTime >= mDelayTime)
                {
                    if (mStatus == STATUS.NOSTART)
                    {
                        mStatus = STATUS.RUNNING;
                        OnStart();
                    }

                    OnUpdate();
                }
            }
        }

        /// <summary>
        /// Reset and ResetToFreezeStatus set only the status and timer; OnStart fires again after
        /// mDelayTime once the event is free to run.
        /// </summary>
        public void Reset()
        {
            mStatus = STATUS.NOSTART;
            mTotalTime = 0;
        }

        public void ResetToFreezeStatus()
        {
            mStatus = STATUS.FREEZE;
            mTotalTime = 0;
        }

        void FreezeNextEvent()
        {
            if (childrenEvent != null)
            {
                foreach (var evt in childrenEvent)
                {
                    evt.mStatus = STATUS.FREEZE;
                }
            }
        }

        protected virtual void OnStartImmediate()
        {
        }
        protected virtual void OnStart()
        {
            if (mDrama != null)
            {
                mDrama.RegisterEvent(this);
            }
        }
        protected virtual void OnUpdate()
        { }
        /// <summary>
        /// A second call does nothing. The first call releases each frozen direct child by setting
        /// NOSTART and reactivating its GameObject.
        /// </summary>
        protected virtual void OnFinish()
        {
            if (mStatus == STATUS.FINISH) return;

            mStatus = STATUS.FINISH;
            if (childrenEvent != null)
            {
                foreach (var evt in childrenEvent)
                {
                    if (evt.mStatus == STATUS.FREEZE)
                    {
                        evt.mStatus = STATUS.NOSTART;
                        evt.gameObject.SetActive(true);
                    }
                }
            }
        }

        public void Finish()
        {
            OnFinish();
        }

        public virtual bool IsFinish()
        {
            return (mStatus == STATUS.FINISH);
        }

        /// <summary>
        /// Recursive: returns false as soon as this event or any descendant is not finished.
        /// </summary>
        public bool IsAllFinish()
        {
            if (!IsFinish()) return false;

            if (childrenEvent != null)
            {
                for (int iEvent = 0; iEvent < childrenEvent.Count; iEvent++)
                {
                    var evt = childrenEvent[iEvent];
                    var r = evt.IsAllFinish();
                    if (!r) return false;
                }
            }

            return true;
        }

        public int GetAllChildCount()
        {
            int num = 0;
            if (childrenEvent != null)
            {
                for (int iEvent = 0; iEvent < childrenEvent.Count; iEvent++)
                {
                    num += 1;
                    num += childrenEvent[iEvent].GetAllChildCount();
                }
            }

            return num;
        }

        /// <summary>
        /// Marks the event finished without calling OnFinish, so frozen children are not released.
        /// </summary>
        public virtual void ReleaseResource()
        {
            mStatus = STATUS.FINISH;
        }

        void OnDrawGizmos()
        {
            Gizmos.color = Color.magenta;
            Gizmos.DrawWireCube(transform.position, new Vector3(1, 1, 1));
        }
    }
}
