using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace AssetUtility
{
    /// <summary>
    /// Runs work on the main thread from a hidden GameObject: coroutines start at once, queued
    /// actions and coroutines start in later frames in the order they were added, at most
    /// ActionCountLimit of them per frame (0 or less: no limit). Called on the main thread.
    /// </summary>
    public class TaskQueue
    {
        private readonly string m_name;
        private TaskQueueRunner m_runner;
        private readonly Queue<Action> m_actions = new Queue<Action>();

        public int ActionCountLimit = 0;

        public TaskQueue(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        // The runner is created again if it was destroyed (scene teardown).
        private TaskQueueRunner Runner
        {
            get
            {
                if (m_runner == null)
                {
                    GameObject go = new GameObject("TaskQueue_" + m_name);
                    UnityEngine.Object.DontDestroyOnLoad(go);
                    m_runner = go.AddComponent<TaskQueueRunner>();
                    m_runner.queue = this;
                }
                return m_runner;
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Runner.StartCoroutine(routine);
        }

        public void AddActionInMainThread(Action action)
        {
            m_actions.Enqueue(action);
            // The runner must exist for the queue to be pumped.
            Runner.enabled = true;
        }

        public void AddCoroutineInMainThread(IEnumerator routine)
        {
            AddActionInMainThread(delegate() { StartCoroutine(routine); });
        }

        internal void RunActions()
        {
            int limit = ActionCountLimit > 0 ? ActionCountLimit : int.MaxValue;
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            for (int i = 0; i < limit; i++)
            {
                // Work left over when the frame's loading time (ResourceLoader.LoadTimeLimit) is
                // used up waits for the next frame.
                if (ResourceLoader.LoadTimeLimit > 0 && watch.Elapsed.TotalMilliseconds * 1000 >= ResourceLoader.LoadTimeLimit)
                {
                    return;
                }
                Action action;
                if (m_actions.Count == 0)
                {
                    return;
                }
                action = m_actions.Dequeue();
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }

    public class TaskQueueRunner : MonoBehaviour
    {
        internal TaskQueue queue;

        void Update()
        {
            if (queue != null)
            {
                queue.RunActions();
            }
        }
    }
}
