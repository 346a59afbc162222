using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs actions and coroutines on the main thread: work queued from any thread is started by the
/// per-frame pump (this behaviour's Update). RunUntilFinish blocks a worker thread until the work
/// has finished on the main thread, or until the given Flag is set.
/// </summary>
public class MainThreadTask : MonoBehaviour
{
    /// <summary>
    /// A one-way signal; once set it stays set.
    /// </summary>
    public class Flag
    {
        private ManualResetEvent m_event = new ManualResetEvent(false);

        public void Set()
        {
            m_event.Set();
        }

        internal WaitHandle Handle
        {
            get { return m_event; }
        }
    }

    private static MainThreadTask m_instance;
    private static int m_mainThreadId = -1;
    private static Queue<Action> m_actions = new Queue<Action>();
    private static Queue<IEnumerator> m_coroutines = new Queue<IEnumerator>();

    /// <summary>
    /// Creates the pump object (again, if it was destroyed) and takes the calling thread as the main thread.
    /// </summary>
    public static void Init()
    {
        m_mainThreadId = Thread.CurrentThread.ManagedThreadId;
        if (m_instance == null)
        {
            GameObject go = new GameObject("MainThreadTask");
            DontDestroyOnLoad(go);
            m_instance = go.AddComponent<MainThreadTask>();
        }
    }

    private static bool IsMainThread
    {
        get { return Thread.CurrentThread.ManagedThreadId == m_mainThreadId; }
    }

    public static void RunAsync(Action action)
    {
        lock (m_actions)
        {
            m_actions.Enqueue(action);
        }
    }

    public static void RunAsync(IEnumerator coroutine)
    {
        lock (m_actions)
        {
            m_coroutines.Enqueue(coroutine);
        }
    }

    /// <summary>
    /// On the main thread the action runs at once.
    /// </summary>
    public static void RunUntilFinish(Action action, Flag quitFlag)
    {
        if (IsMainThread)
        {
            action();
            return;
        }
        var done = new ManualResetEvent(false);
        RunAsync(() => { try { action(); } finally { done.Set(); } });
        Wait(done, quitFlag);
    }

    /// <summary>
    /// The coroutine must not be started on the main thread while this blocks it, so the main
    /// thread runs it through the pump like any caller and does not wait.
    /// </summary>
    public static void RunUntilFinish(IEnumerator coroutine, Flag quitFlag)
    {
        if (IsMainThread)
        {
            RunAsync(coroutine);
            return;
        }
        var done = new ManualResetEvent(false);
        RunAsync(RunAndSignal(coroutine, done));
        Wait(done, quitFlag);
    }

    private static IEnumerator RunAndSignal(IEnumerator coroutine, ManualResetEvent done)
    {
        try
        {
            while (coroutine.MoveNext())
                yield return coroutine.Current;
        }
        finally
        {
            done.Set();
        }
    }

    private static void Wait(ManualResetEvent done, Flag quitFlag)
    {
        if (quitFlag == null)
            done.WaitOne();
        else
            WaitHandle.WaitAny(new WaitHandle[] { done, quitFlag.Handle });
    }

    void Update()
    {
        while (true)
        {
            Action action = null;
            IEnumerator coroutine = null;
            lock (m_actions)
            {
                if (m_actions.Count > 0)
                    action = m_actions.Dequeue();
                else if (m_coroutines.Count > 0)
                    coroutine = m_coroutines.Dequeue();
                else
                    break;
            }
            try
            {
                if (action != null)
                    action();
                else
                    StartCoroutine(coroutine);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
