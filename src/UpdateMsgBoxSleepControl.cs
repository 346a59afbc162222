/*
 * Attaches a component that registers a SleepTimeoutManager controller with the given wake
 * priority and value -1 for wakeTime seconds. After that it replaces this controller with a second
 * one using the sleep priority and value -2. Both controller ids are removed when the object is
 * destroyed.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

public class UpdateMsgBoxSleepControl : MonoBehaviour
{
    int m_wakeSleepId;
    int m_sleepSleepId;

    IEnumerator DelayCall(float waitTime, Action action)
    {
        yield return new WaitForSeconds(waitTime);
        action.Invoke();
    }

    public static void AddSleepControl(GameObject gameObj, int wakeTime, int wakePriority)
    {
        AddSleepControl(gameObj, wakeTime, wakePriority, wakePriority);
    }

    public static void AddSleepControl(GameObject gameObj, int wakeTime, int wakePriority, int sleepPriority)
    {

        UpdateMsgBoxSleepControl self = gameObj.AddComponent<UpdateMsgBoxSleepControl>();

        self.m_wakeSleepId = SleepTimeoutManager.Instance.addController();
        SleepTimeoutManager.Instance.setController(self.m_wakeSleepId, wakePriority, -1);


        // The replacement runs as a coroutine on this component, so if the object is destroyed
        // before wakeTime has passed it never happens and m_sleepSleepId stays 0.
        self.StartCoroutine(self.DelayCall(wakeTime, () =>
        {
            SleepTimeoutManager.Instance.removeController(self.m_wakeSleepId);

            self.m_sleepSleepId = SleepTimeoutManager.Instance.addController();
            SleepTimeoutManager.Instance.setController(self.m_sleepSleepId, sleepPriority, -2);
        }));

	}

    void OnDestroy()
    {
        SleepTimeoutManager.Instance.removeController(m_wakeSleepId);
        SleepTimeoutManager.Instance.removeController(m_sleepSleepId);
    }
}
