/*
 * Runs a sequence of WEvent components found under this object's hierarchy. Start splits them into
 * pre-events (creation events at any depth, plus each active first-level child event) and managed
 * events (the nearest enabled event on each branch). Non-pre events poll IsCreationEventsFinish
 * every frame and wait until all pre-events are done. Events that reach the base WEvent.OnStart
 * register here, so ReleaseResource and RestartDrama act only on events that have begun; objs is a
 * shared id-to-object table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TALBELOR;

namespace TALBELOR
{
    public class WDrama : MonoBehaviour
    {
        [NonSerialized]
        public bool isFinished = false;
        /// <summary>
        /// Latched to true by IsCreationEventsFinish once all pre-events are done, so later calls
        /// skip the scan; Start sets it directly when there are no pre-events.
        /// </summary>
        protected bool createEventsFinished = false;

        private List<WEvent> mPreEvents = new List<WEvent>();
        /// <summary>
        /// Events added by RegisterEvent as they start; unlike mChildEvents, it is not limited to
        /// the nearest managed events.
        /// </summary>
        private List<WEvent> mAllEvents = new List<WEvent>();
        private List<WEvent> mChildEvents = new List<WEvent>();

        /// <summary>
        /// RegisterObject overwrites an existing id, and GetUnityObject returns null for an unknown
        /// one.
        /// </summary>
        public readonly Dictionary<string, UnityEngine.Object> objs = new Dictionary<string, UnityEngine.Object>();

        private string m_identity;
        public string identity
        {
            get { return m_identity; }
            set { m_identity = value; }
        }

        void Awake()
        {
            identity = gameObject.name;
        }

        // Use this for initialization
        void Start()
        {
            mAllEvents.Clear();
            mChildEvents.Clear();

            // Creation events come first; the loop below then adds each active first-level child
            // event, whatever its type and whether or not it is enabled.
            GatherPreEvents(transform, mPreEvents);

            // gather first level WEvent component as pre-event
            for (int i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                if (!child.gameObject.activeSelf) continue;

                var evt = child.GetComponent<WEvent>();
                if (evt == null) continue;
                mPreEvents.Add(evt);
                evt.SetIsPreEvent(true);
            }

            if (mPreEvents.Count == 0)
            {
                createEventsFinished = true;
            }
            else
            {
                createEventsFinished = false;
            }
  
            GatherManagedEvents(transform, mChildEvents);
        }

        /// <summary>
        /// Depth-first, with a child's descendants visited before the child itself. The walk
        /// continues under every active child, event or not, and keeps only enabled events of the
        /// four creation types.
        /// </summary>
        void GatherPreEvents(Transform trans, List<WEvent> creationEvents)
        {
            for (int i = 0; i < trans.childCount; i++)
            {
                var child = trans.GetChild(i);
                if (!child.gameObject.activeSelf) continue;

                GatherPreEvents(child, creationEvents);

                var evt = child.GetComponent<WEvent>();
                if (evt == null) continue;
                if (!evt.enabled) continue;

                var evtType = evt.GetType();
                if (typeof(CGLuaEventCreateHostPlayer) != evtType &&
                    typeof(CGLuaEventCreatePlayer) != evtType &&
                    typeof(CGLuaEventCreateNPCByTID) != evtType &&
                    typeof(CGLuaEventCreateGamePlayer) != evtType)
                {
                    continue;
                }

                creationEvents.Add(evt);
                evt.SetIsPreEvent(true);
            }
        }

        /// <summary>
        /// Takes the nearest event on each active branch. A child with an enabled WEvent is added
        /// and not descended into. A child with a disabled one is skipped with its whole subtree. A
        /// child without one is searched further.
        /// </summary>
        void GatherManagedEvents(Transform trans, List<WEvent> managedEvents)
        {
            for (int i = 0; i < trans.childCount; i++)
            {
                var child = trans.GetChild(i);
                if (!child.gameObject.activeSelf) continue;

                var event_ = child.GetComponent<WEvent>();
                if (event_ == null)
                {
                    GatherManagedEvents(child, managedEvents);
                }
                else
                {
                    if (!event_.enabled) continue;
                    managedEvents.Add(event_);
                }
            }
        }

        protected virtual void OnUpdate() { }

        // Update is called once per frame
        void Update()
        {
            OnUpdate();
        }

        public bool IsCreationEventsFinish()
        {
            if (createEventsFinished) return true;

            foreach (var evt in mPreEvents)
            {
                if (!evt.IsFinish()) return false;
            }

            createEventsFinished = true;
            return true;
        }

        /// <summary>
        /// True only when every managed event and all its descendants report finished; with no
        /// managed events it is true at once.
        /// </summary>
        public bool IsFinish()
        {
            for (int iEvent = 0; iEvent < mChildEvents.Count; iEvent++)
            {
                var evt = mChildEvents[iEvent];
                if (!evt.IsAllFinish()) return false;
            }

            return true;
        }

        /// <summary>
        /// Counts each managed event plus all its descendants, e.g. two top events where one has
        /// three descendants gives 1+0+1+3 = 5.
        /// </summary>
        public int GetAllChildCount()
        {
            int num = 0;
            for (int iEvent = 0; iEvent < mChildEvents.Count; iEvent++)
            {
                num += 1;
                num += mChildEvents[iEvent].GetAllChildCount();
            }

            return num;
        }

        public void RegisterEvent(WEvent wevent)
        {
            mAllEvents.Add(wevent);
        }

        public void UnRegisterEvent(WEvent wevent)
        {
            mAllEvents.Remove(wevent);
        }

        public void RegisterObject(string id, UnityEngine.Object go)
        {
            objs[id] = go;
        }

        public void UnRegisterObject(string id)
        {
            objs.Remove(id);
        }

        public UnityEngine.Object GetUnityObject(string name)
        {
            UnityEngine.Object go;
            if (objs.TryGetValue(name, out go))
                return go;
            return null;
        }

        public void ReleaseResource()
        {
            // Releases in reverse registration order, latest-started first, then empties both the
            // list and the object table.
            var count = mAllEvents.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                var evt = mAllEvents[i];
                evt.ReleaseResource();
            }

            mAllEvents.Clear();
            objs.Clear();
        }

        public void RestartDrama()
        {
            isFinished = false;
            ResetRegisterEvents();
        }

        /// <summary>
        /// Registered non-pre events that are managed go back to NOSTART. Deeper ones go to FREEZE,
        /// so they deactivate and wait for their parent's OnFinish.
        /// </summary>
        public void ResetRegisterEvents()
        {
            foreach (var evt in mAllEvents)
            {
                if (!mPreEvents.Contains(evt))
                {
                    if (mChildEvents.Contains(evt))
                        evt.Reset();
                    else
                        evt.ResetToFreezeStatus();
                }
            }

            foreach (var evt in mPreEvents)
            {
                // Reset must come before Finish: OnFinish returns early when the status is already
                // FINISH, so clearing it first lets OnFinish run and reactivate frozen children.
                // Pre-events end finished and are not replayed.
                evt.Reset();
                evt.Finish();
            }
        }
    }
}
