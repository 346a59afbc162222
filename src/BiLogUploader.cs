/*
 * Binds a native library through P/Invoke and wraps it for log-code reporting and device queries.
 * Callers pass context such as server, host, user, role, platform, channel and version through the
 * public Notify externs. They send a log code, optionally with two extra strings, through
 * UploadLog or the WithDeviceactive wrappers, and read device text through the Get wrappers.
 * Native functions that return text hand back a char pointer, which each wrapper turns into a
 * managed string with Marshal.PtrToStringAnsi. Integer queries such as GetScreenWidth are exposed
 * directly because an int needs no conversion.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Every member is static or const, and every DllImport names the same library through IMPORT_NAME.
/// Because the class is internal, only code in the same assembly reaches these bindings.
/// </summary>
internal class BiLogUploader
{
    /* import name */
    const string IMPORT_NAME="AzureMobile";

    /// <summary>
    /// Log codes in the string form the upload wrappers take as strLogCode. Each is a const, so its
    /// value is copied into every call site at compile time.
    /// </summary>
    public const string STR_GAME_START_AWAKE = "20210";
    public const string STR_GAME_START_AWAKE_1 = "20211";
    public const string STR_GAME_START_AWAKE_2 = "20212";
    public const string STR_GAME_PLAY_TITLE_VIDEO = "20220";
    public const string STR_GAME_PLAY_CG = "20221";
    public const string STR_GAME_START_UPDATE_RESOURCE = "20230";
    public const string STR_GAME_UPDATE_DIR_INFO = "20231";
    public const string STR_GAME_UPDATE_RES_INFO = "20233";
    public const string STR_GAME_END_UPDATE_RESOURCE = "20234";

    public const string STR_GAME_INIT = "20240";
    public const string STR_GAME_INIT_1 = "20241";
    public const string STR_GAME_INIT_2 = "20242";
    public const string STR_GAME_INIT_3 = "20243";
    public const string STR_GAME_INIT_4 = "20244";

    public const string STR_GAME_PLAY_TITLE_VIDEO_OVER = "30002";
    public const string STR_GAME_ON_CREATE = "20704";

    /* dll interface */
    [DllImport (IMPORT_NAME, EntryPoint="Init", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern bool Init( string strUrlAddress, string strFixedIpAddress, string strGameId );
    //dll interface link for UnInit()
    [DllImport (IMPORT_NAME, EntryPoint="UnInit", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern bool UnInit( );
    //dll interface link for NotifyServerId( string strServerId)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyServerId", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyServerId ( string strServerId);
    //dll interface link for NotifyHostName( string strHostName)
    [DllImport(IMPORT_NAME, EntryPoint="NotifyHostName", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet = CharSet.Ansi)]
    public static extern void NotifyHostName (string strHostName);
    //dll interface link for NotifyModuleName( string strHostName)
    [DllImport(IMPORT_NAME, EntryPoint="NotifyModuleName", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet = CharSet.Ansi)]
    public static extern void NotifyModuleName (string strHostName);
    //dll interface link for NotifyPlatTypeAndChannel( int iPlatType, int iChannel)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyPlatTypeAndChannel", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyPlatTypeAndChannel( int iPlatType, int iChannel );
    //dll interface link for NotifyUserId( string strUserId)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyUserId", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyUserId( string strUserId);
    //dll interface link for NotifyRoleId( string strRoleId)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyRoleId", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyRoleId( string strRoleId);
    //dll interface link for NotifyRoleLevel( int iRoleLevel)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyRoleLevel", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyRoleLevel( int iRoleLevel);
    //dll interface link for NotifyClearCache()
    [DllImport (IMPORT_NAME, EntryPoint="NotifyClearCache", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern void NotifyClearCache();
    /// <summary>
    /// These imports use Cdecl with ExactSpelling, so the runtime looks up exactly this export name
    /// with no A or W suffix. CharSet.Ansi marshals strings as single-byte char pointers. The
    /// IntPtr result is left unconverted here; GetDeviceUUID does that.
    /// </summary>
    [DllImport (IMPORT_NAME, EntryPoint="GetUUID", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern IntPtr GetUUID();
    [DllImport (IMPORT_NAME, EntryPoint="GetMacAddress", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern IntPtr GetMacAddress();
    /// <summary>
    /// With no access modifier this is private, so the only way in is UploadLog(string); the
    /// three-argument form below is reached only through UploadLog(string, string, string).
    /// </summary>
    [DllImport (IMPORT_NAME, EntryPoint="UploadLogByLogCode", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    static extern void UploadLogByLogCode (String strLogCode);
    [DllImport (IMPORT_NAME, EntryPoint="UploadLogByLogCodeAndExtInfo", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    static extern void UploadLogByLogCodeAndExtInfo (String strLogCode, String strExt1, String strExt2);

    [DllImport (IMPORT_NAME, EntryPoint="GetResolution", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern IntPtr GetResolution();

    [DllImport (IMPORT_NAME, EntryPoint="GetOSVersion", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern IntPtr GetOSVersion();

    [DllImport (IMPORT_NAME, EntryPoint="GetHardwareInfo", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    private static extern IntPtr GetHardwareInfo();

    /// <summary>
    /// This returns a plain int, which marshals without conversion, so unlike the text queries it
    /// is public and has no wrapper.
    /// </summary>
    [DllImport (IMPORT_NAME, EntryPoint="GetScreenWidth", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern int GetScreenWidth();

    [DllImport (IMPORT_NAME, EntryPoint="GetScreenHeight", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern int GetScreenHeight();

    //dll interface link for NotifySubChannelID( int iSubChannelId)
    [DllImport (IMPORT_NAME, EntryPoint="NotifySubChannelID", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern int NotifySubChannelID( int iSubChannelId);

    //dll interface link for NotifyAppVersionCode( string strAppVersionCode)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyAppVersionCode", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern int NotifyAppVersionCode( string strAppVersionCode);

    //dll interface link for NotifyBiVersion( string biVer)
    [DllImport (IMPORT_NAME, EntryPoint="NotifyBiVersion", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    public static extern int NotifyBiVersion( string biVer);

    /// <summary>
    /// Takes the same argument as UploadLogByLogCode but binds a separate export; it is reached
    /// only through UploadLogByLogCodeWithDeviceactiveType.
    /// </summary>
    [DllImport (IMPORT_NAME, EntryPoint="UploadLogByLogCodeWithDeviceactive", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    static extern void UploadLogByLogCodeWithDeviceactive (String strLogCode);
    [DllImport (IMPORT_NAME, EntryPoint="UploadLogByLogCodeAndExtInfoWithDeviceactive", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, CharSet=CharSet.Ansi)]
    static extern void UploadLogByLogCodeAndExtInfoWithDeviceactive (String strLogCode, String strExt1, String strExt2);
    /* public interface */
    public static string GetDeviceUUID()
    {
        // Marshal.PtrToStringAnsi reads up to the first zero byte and copies it into a new managed
        // string. It returns null when the pointer is IntPtr.Zero, so callers of these getters
        // should allow for a null result.
        IntPtr pString = GetUUID() ;
        string ret = Marshal.PtrToStringAnsi(pString);
        return ret;
    }

    public static string GetDeviceMac()
    {
        IntPtr pString = GetMacAddress() ;
        string ret = Marshal.PtrToStringAnsi(pString);
        return ret;
    }

    /// <summary>
    /// A thin pass-through: nothing is checked, and a null strLogCode marshals as a null pointer.
    /// </summary>
    public static void UploadLog(string strLogCode)
    {
        UploadLogByLogCode(strLogCode);
    }
    /// <summary>
    /// Both extra strings reach the native side unchanged; null marshals as a null pointer, as in
    /// the one-argument form.
    /// </summary>
    public static void UploadLog(string strLogCode, string strExt1, string strExt2)
    {
        UploadLogByLogCodeAndExtInfo(strLogCode, strExt1, strExt2);
    }

    public static string GetScreenResolution()
    {
        IntPtr pString = GetResolution();
        string ret = Marshal.PtrToStringAnsi(pString);
        return ret;
    }

    public static string GetOSVersionNumber()
    {
        IntPtr pString = GetOSVersion();
        string ret = Marshal.PtrToStringAnsi(pString);
        return ret;
    }

    public static string GetHardwareDescription()
    {
        IntPtr pString = GetHardwareInfo();
        string ret = Marshal.PtrToStringAnsi(pString);
        return ret;
    }

    /// <summary>
    /// The public entry for the WithDeviceactive export; apart from the target entry point, it
    /// behaves like UploadLog(string).
    /// </summary>
    public static void UploadLogByLogCodeWithDeviceactiveType(string strLogCode)
    {
        UploadLogByLogCodeWithDeviceactive(strLogCode);
    }
    public static void UploadLogByLogCodeAndExtInfoWithDeviceactiveType(string strLogCode, string strExt1, string strExt2)
    {
        UploadLogByLogCodeAndExtInfoWithDeviceactive(strLogCode, strExt1, strExt2);
    }
}
