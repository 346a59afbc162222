/*
 * Configures the HTMLEngine text renderer in one call: Init registers a logger that routes engine
 * messages to the Unity console, an NGUI device, the link hover colour, press factor and callback
 * name, and the resource manager's loader as the engine's resource delegate.
 */
using HTMLEngine;
using HTMLEngine.NGUI;

public static class ECChatEntry
{
    public static void Init()
    {
        HtEngine.RegisterLogger(new ECUnityLogger());
        HtEngine.RegisterDevice(new NGUIDevice());
        HtEngine.LinkHoverColor = HtColor.Parse("#FF4444");
        HtEngine.LinkPressedFactor = 0.5f;
        HtEngine.LinkFunctionName = "onLinkClicked";
        HtEngine.m_loadRes = AssetUtility.ResourceManager.LoadResource;
    }

    public class ECUnityLogger : HtLogger
    {
        /// <summary>
        /// Adds a level tag and picks the matching console call; a level outside these four cases
        /// is dropped with no output.
        /// </summary>
        public override void Log(HtLogLevel level, string message)
        {
            switch (level)
            {
                case HtLogLevel.Debug:
                    UnityEngine.Debug.Log("[DEBUG]" + message);
                    break;
                case HtLogLevel.Info:
                    UnityEngine.Debug.Log("[INFO]" + message);
                    break;
                case HtLogLevel.Warning:
                    UnityEngine.Debug.LogWarning("[WARN]" + message);
                    break;
                case HtLogLevel.Error:
                    UnityEngine.Debug.LogError("[ERROR]" + message);
                    break;
            }
        }
    }
}
