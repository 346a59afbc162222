using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;
using UnityEngine;

/// <summary>
/// Device facts for the log and the login, and the Java map the platform SDK takes.
/// </summary>
public static class ECGameUtility
{
    /// <summary>
    /// A java.util.HashMap holding the pairs, for the SDK's action calls.
    /// </summary>
    public static AndroidJavaObject dicToMap(Dictionary<string, string> dic)
    {
        AndroidJavaObject map = new AndroidJavaObject("java.util.HashMap");
        foreach (KeyValuePair<string, string> pair in dic)
        {
            map.Call<string>("put", pair.Key, pair.Value);
        }
        return map;
    }

    public static string GenerateDeviceInfo()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("deviceModel: " + SystemInfo.deviceModel);
        sb.AppendLine("deviceName: " + SystemInfo.deviceName);
        sb.AppendLine("deviceUniqueIdentifier: " + SystemInfo.deviceUniqueIdentifier);
        sb.AppendLine("operatingSystem: " + SystemInfo.operatingSystem);
        sb.AppendLine("processorType: " + SystemInfo.processorType);
        sb.AppendLine("processorCount: " + SystemInfo.processorCount);
        sb.AppendLine("systemMemorySize: " + SystemInfo.systemMemorySize);
        sb.AppendLine("graphicsDeviceName: " + SystemInfo.graphicsDeviceName);
        sb.AppendLine("screen: " + Screen.width + "x" + Screen.height);
        return sb.ToString();
    }

    public static string GetDeviceID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// The address of the first network interface other than loopback that has one, as 12 hex
    /// digits; "" if none.
    /// </summary>
    public static string GetMacAddress()
    {
        foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
        {
            byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
            if (mac.Length == 6 && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            {
                return System.BitConverter.ToString(mac).Replace("-", "");
            }
        }
        return string.Empty;
    }
}
