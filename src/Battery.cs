/*
 * Caches the battery level for static access: Awake gives the GameObject a fixed name, and
 * SetBatteryByAndroid stores the string it receives as an integer.
 */
using UnityEngine;

public class Battery : MonoBehaviour {

	static int m_CurBatteryRatio = 0;
	
	public static int GetCurBatteryRatio()
	{
		return m_CurBatteryRatio;
	}
	
	static AndroidJavaClass m_jc;
    static AndroidJavaObject m_jo;
    
    public int value
    {
    	get { return m_CurBatteryRatio; }
    }
    
    void Awake()
    {
    	name = "AndroidBattery";
    	
    	m_jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        m_jo = m_jc.GetStatic<AndroidJavaObject>("currentActivity");
    }
    
    void SetBatteryByAndroid(string str)
    {
    	// int.Parse throws when the text is not an integer.
    	m_CurBatteryRatio = int.Parse(str);
    }

	void onDestroy () 
	{
		m_jc.CallStatic("gc");
	}
}
