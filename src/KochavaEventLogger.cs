/*
 * Sends named analytics events with a value to an Android Java interface object through Unity's
 * JNI bridge.
 */
using UnityEngine;  
using System.Collections.Generic;

public class KochavaEventLogger
{
    private static AndroidJavaClass m_CInterface = null;

    public KochavaEventLogger()
    {

    }

    public static void SendKochavaEvent(string eventName,string eventValue)
    {

        // The Java class handle is created on the first send and reused by later calls.
        if (m_CInterface == null)
        {
            m_CInterface = new AndroidJavaClass("com.velvadex.sdk.CInterface.CInterface");
        }
        if (m_CInterface != null)
        {
            AndroidJavaObject jo = (AndroidJavaObject)m_CInterface.GetStatic<AndroidJavaObject>("currentCInterface");
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("eventName", eventName);
            dic.Add("eventValue", eventValue);
            // Passes the command name plus a map of the event name and value, converted by
            // ECGameUtility.dicToMap, to the action method of the static currentCInterface object.
            jo.Call<string>("action", new object[] { "sendKochavaEvent", ECGameUtility.dicToMap(dic) });
        }
        else
        {
            Debug.LogWarning("CInterface未找到！无法发送Kochava打点！");
        }
    }

    /// <summary>
    /// Records the event with the value "Success".
    /// </summary>
    public static void SendKochavaEvent(string eventName)
    {
        SendKochavaEvent(eventName,"Success");
    }
    
}
