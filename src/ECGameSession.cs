/*
 * Runs a single client network session for the game. Network callbacks in IOCallBack set volatile
 * connection flags and queue received protocols under a lock, and a background thread started by
 * Connect waits for the link to come up. Tick/Update, called each frame, turns those flags into a
 * Lua OnDisConnect call, advances the one active timeout and sends a keepalive every ten seconds
 * of connected time. The login handshake runs in order: OnPrtc_Challenge sends the credentials and
 * device info and keeps the password bytes, then OnPrtc_KeyExchange derives the session key from
 * them with HMAC-MD5.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using UnityEngine;
using LANRAREL;
using LANRAREL.IO;
using LANRAREL.Common;
using LANRAREL.Common.Security;
using LuaInterface;

using netbase;

public class ECGameSession
{
    /// <summary>
    /// Guards NewPrtcList; AddNewProtocol, GetProtocols and ClearOldProtocols all take this lock.
    /// </summary>
    private static object m_csSession = new object(); 
    /// <summary>
    /// Created lazily by Instance(); IOCallBack and ConnectThread read it directly, so IOCallBack
    /// does nothing until Instance() has been called.
    /// </summary>
    private static ECGameSession gamesession	= null;
    // 游戏数据发送过滤列表
    public static Dictionary<int, int> GameDataSendFilterList = new Dictionary<int, int>();

    /// <summary>
    /// Set on EVENT_ADDSESSION and cleared by disconnect events or Close; while false, SendNetData
    /// and SendGameData drop data but still return true.
    /// </summary>
    public volatile bool IsConnected;
    /// <summary>
    /// Raised together with IsConnected going false; LinkBroken consumes it once, so later
    /// LinkBroken calls do nothing until it is set again.
    /// </summary>
    public volatile bool IsLinkBroken;
    /// <summary>
    /// Ends ConnectThread's wait loop; Connect and Close set it and then Join the thread.
    /// </summary>
    public volatile bool IsExitConnect;
    /// <summary>
    /// 0 means no event, 1 comes from LinkBroken(true) and 2 from LinkBroken(false); Update passes
    /// the value to Lua and resets it to 0.
    /// </summary>
    private volatile int LinkBrokenEvent;

    public GameClient       NetMan          = new GameClient();
    public string           UserName        = null;
    public string           Password        = null;
    public string           Appid           = "1";
    public string           Client_version  = "1.0";
    public string           Client_res_version  = "1.0";
    public string           Channel_id      = "1001";
    public string           Ext             = "{}";
    public string           Sub_channel     = string.Empty;
    public string           Channel_ext     = string.Empty;
    public string           RegionName      = null;
    public string           ServerName      = null;
    public int              LinkID          = 0;
    public uint             ConnectTime     = 0;
    /// <summary>
    /// Holds only one timeout at a time: starting a check overwrites any running one, and Update
    /// adds frame time to LifeTime until it reaches TTL.
    /// </summary>
    public OVERTIME         Overtime;

    /// <summary>
    /// Filled by AddNewProtocol from the network callback and drained by GetProtocols.
    /// </summary>
    public LinkedList<Protocol> NewPrtcList = new LinkedList<Protocol>();
    /// <summary>
    /// GetProtocols appends to this same instance and returns it, so callers get one shared list
    /// across calls.
    /// </summary>
    private List<CommonData> m_ProList = new List<CommonData>();
    /// <summary>
    /// Set to the password octets in OnPrtc_Challenge and used as the HMAC key in
    /// OnPrtc_KeyExchange, so the challenge has to be handled first.
    /// </summary>
    private Octets Nonce = new Octets();

    private Thread m_connectThread      = null;
    /// <summary>
    /// Sums frame deltas while connected; each time it passes 10 seconds, Update runs the keepalive
    /// check.
    /// </summary>
    private float m_fElapsedTime        = 0.0f;
    // 上一次帧检测的时间
    private float m_fLastRealtimeSinceStartup = 0.0f;
    // 上一次连接服务器状态
    private bool m_bLastIsConnected = false;
    /// <summary>
    /// Counts OT_Lag timeouts; nothing else reacts to that timeout.
    /// </summary>
    private int m_iLagTime          = 0;

    public string IP { get; set; }      
    public int Port { get; set; }

    /// <summary>
    /// Attached to both NetMan and PingClient in init. Session events become flag changes, and any
    /// event not named in the switch whose data is a Protocol is queued, while other data is
    /// ignored. Always returns 0.
    /// </summary>
    public static int IOCallBack(object data, Session session, int iEvent)
    {
        ECGameSession gsinst = ECGameSession.gamesession;
        if (gsinst == null)
            return 0;

        EVENT ev = (EVENT)iEvent;
        switch (ev)
        {
            case EVENT.EVENT_ADDSESSION:
                gsinst.LinkID         = session.ID;
                gsinst.IsConnected       = true;
                gsinst.IsLinkBroken      = false;

                Debug.Log(ev);
                break;

            case EVENT.EVENT_DELSESSION:
                // Only a link that was up is marked broken, so a second delete event cannot raise
                // the flag again.
                if (gsinst.IsConnected)
                {
                    gsinst.IsConnected       = false;
                    gsinst.IsLinkBroken      = true;
                }
                Debug.Log(ev);
                break;

            case EVENT.EVENT_ABORTSESSION:
                if (gsinst.IsConnected)
                {
                    gsinst.IsConnected       = false;
                    gsinst.IsLinkBroken      = true;
                }
                // Raises event 2 at once, but only if IsLinkBroken is true; an abort with no
                // broken flag set produces no Lua event.
                gsinst.LinkBroken(false);
                Debug.Log(ev);
                break;

            case EVENT.EVENT_PINGRETURN:
                Debug.Log(ev);
                break;

            case EVENT.EVENT_DISCONNECT:
            case EVENT.EVENT_DISCONNECT_ACTIVE:

                if(gsinst.IsConnected)
                {
                    gsinst.IsConnected   = false;
                    gsinst.IsLinkBroken  = true;
                }
                // Cancels a pending OT_Challenge timeout so a deliberate disconnect during login
                // cannot fire it later; other timeout types keep running.
                gsinst.DoOvertimeCheck(false, e_OT.OT_Challenge, 0.0f);
                Debug.Log(ev);
                break;

            case EVENT.EVENT_DECODEERR:
                Debug.Log(ev);
                break;

            default:
                Protocol prtc = data as LANRAREL.IO.Protocol;
                if (prtc != null)
                    gsinst.AddNewProtocol(prtc);
                break;
        }
        return 0;
    }

    private void init()
    {
        // Both clients share this static callback, so ping events and game events reach the same
        // singleton.
        NetMan.Attach((NetClient.callback_t)IOCallBack);
        LANRAREL.PingClient.GetInstance().Attach((NetClient.callback_t)IOCallBack);
    }

    /// <summary>
    /// The first call builds the session and attaches the callbacks; later calls return the same
    /// object.
    /// </summary>
    public static ECGameSession Instance()
    {
        if (gamesession == null)
        {
            gamesession = new ECGameSession();
            gamesession.init();
        }

        return gamesession;
    }

    /// <summary>
    /// Stops any earlier connect thread, then starts a new one. Always returns true; the link
    /// counts as up only when EVENT_ADDSESSION arrives.
    /// </summary>
    public bool Connect()
    {
        if (m_connectThread != null)
        {
            IsExitConnect = true;
            m_connectThread.Join();

            m_connectThread = null;
            // Passing false makes GameClient report EVENT_DISCONNECT, which IOCallBack uses to
            // cancel the challenge timeout.
            NetMan.Disconnect(false);
        }

        // Must be reset before Start, or the new thread would leave its wait loop at once.
        IsExitConnect               = false;
        m_connectThread             = new Thread(ConnectThread);
        m_connectThread.IsBackground = true;
        m_connectThread.Priority     = System.Threading.ThreadPriority.BelowNormal;
        m_connectThread.Start();
        return true;
    }

    /// <summary>
    /// Returns false only when NetMan.SendProtocol fails; while disconnected the protocol is
    /// dropped and true is returned.
    /// </summary>
    public bool SendNetData(Protocol prtc)
    {
        if (!IsConnected)
            return true;

        if (!NetMan.SendProtocol(prtc))
            return false;

        return true;
    }

    public bool SendGameData( LANRAREL.Command cmd )
    {
        // Drops the command and returns true when disconnected, when AutoConnectTTL is positive,
        // or when the command type is a key of GameDataSendFilterList (the values are ignored).
        if (!IsConnected || ECGameInst.Instance.AutoConnectTTL > 0.0f || GameDataSendFilterList.ContainsKey(cmd.getCommandType()))
            return true;

        if (!NetMan.SendCommand(cmd))
            return false;

        return true;
    }

    public void Open()
    {
        Connect();
    }

    /// <summary>
    /// Joins the connect thread first so its loop has ended, disconnects only if connected, then
    /// shuts down polling, discards queued protocols and forgets the credentials.
    /// </summary>
    public void Close()
    {
        if (m_connectThread != null)
        {
            IsExitConnect = true;
            m_connectThread.Join();

            m_connectThread = null;
        }

        if (IsConnected)
        {
            IsConnected = false;
            NetMan.Disconnect(false);
        }

        PollIO.CloseIO();
        ClearOldProtocols();

        LinkID       = 0;
        UserName     = null;
        Password     = null;
    }

    // 链接中断的处理
    public void LinkBroken(bool bDisconnect)
    {
        // One-shot: consumes IsLinkBroken and records the event kind for Update to deliver.
        if (!IsLinkBroken)
            return;

        IsLinkBroken       = false;
        LinkBrokenEvent     = bDisconnect ? 1 : 2;
    }

    //设置超时检查
    public void  DoOvertimeCheck(bool bStart, e_OT eCheckID, float fTime)
    {
        // Starting resets LifeTime to 0. Stopping clears the check only when eCheckID matches the
        // active type, so stopping OT_Challenge leaves an active OT_EnterGame running.
        if (bStart)
        {
            Overtime.Check      = true;
            Overtime.Type       = eCheckID;
            Overtime.TTL        = fTime;
            Overtime.LifeTime   = 0.0f;
        }
        else if (Overtime.Check && Overtime.Type == eCheckID)
            Overtime.Check      = false;
    }

    /// <summary>
    /// Fills the ref arguments only while a check is active; otherwise it leaves them untouched and
    /// returns false.
    /// </summary>
    public bool  GetOvertimeCnt(ref e_OT eOtType, ref float fTTL, ref float fLifeTime)
    {
        if (!Overtime.Check)
            return false;

        eOtType    = Overtime.Type;
        fTTL       = Overtime.TTL;
        fLifeTime  = Overtime.LifeTime;
        return true;
    }

    private int AddNewProtocol(Protocol protocol)
    {
        // The receive time is stamped before queuing, so it reflects arrival rather than
        // processing.
        protocol.Syncinfo.RecvTime = ECTimeManager.GetMillisecondsFromEpoch();
        int    iNewCnt      = 0;
        // The count is read inside the lock, so it includes this protocol.
        lock (m_csSession) {
            NewPrtcList.AddLast(protocol);
            iNewCnt          = NewPrtcList.Count;
        }
        return iNewCnt;
    }

    /// <summary>
    /// Moves every queued item out under the lock; nulls and items that are not CommonData are
    /// dropped.
    /// </summary>
    public List<CommonData> GetProtocols()
    {
        List<CommonData> cdlist = m_ProList;

        lock (m_csSession) {
            while (NewPrtcList.Count > 0)
            {
                Protocol item = NewPrtcList.First.Value;
                if (item != null)
                {
                    if (item is CommonData)
                    {
                        cdlist.Add((CommonData)item);
                    }
                }
                NewPrtcList.RemoveFirst();
            }
        }

        return cdlist;
    }

    private void ClearOldProtocols()
    {
        lock (m_csSession)
        {
            NewPrtcList.Clear();
        }
    }

    //--------------------- 网络连接 和处理 ----------------------
    private void ConnectThread()
    {
        // Uses the singleton instead of this; when the session came from Instance() they are the
        // same object.
        ECGameSession sess  = ECGameSession.gamesession;

        sess.NetMan.Connect(IP, Port);

        e_OT eOtType     = e_OT.OT_Invalid;
        float fTTL       = 0.0f;
        float fLifeTime  = 0.0f;
        // Starts a 5-second OT_Challenge timeout only if no other check is active; an active one
        // keeps running.
        if (!sess.GetOvertimeCnt(ref eOtType, ref fTTL, ref fLifeTime))
            sess.DoOvertimeCheck(true, e_OT.OT_Challenge, 5.0f);

        // Polls every 100 ms and has no deadline of its own; the OT_Challenge timeout in Update
        // sets IsExitConnect to end it.
        while (!sess.IsConnected && !sess.IsExitConnect)
            Thread.Sleep(100);

        // Recorded even when the loop ended through IsExitConnect rather than a connection.
        sess.ConnectTime = (uint)Environment.TickCount;
        sess.DoOvertimeCheck(false, e_OT.OT_Challenge, 0.0f);
    }

    // 超时事件的处理
    private void OnOvertimeHappen()
    {

        // Runs from Update after the timer has been cleared. Login-stage timeouts raise event 1, a
        // challenge timeout raises event 2 and ends the connect loop, and a lag timeout only
        // counts.
        switch (Overtime.Type)
        {
            case e_OT.OT_Challenge:
                IsExitConnect            = true;
                // Set here so that LinkBroken, which skips when the flag is false, always records
                // the event.
                IsLinkBroken            = true;
                LinkBroken(false);
                break;
            case e_OT.OT_SelectRole:
            case e_OT.OT_SelfDefInfo:
            case e_OT.OT_EnterGame:
            case e_OT.OT_LagOffLine:
            case e_OT.OT_SelfAllData:
            case e_OT.OT_GetClientData:
                IsLinkBroken            = true;
                LinkBroken(true);
                break;
            case e_OT.OT_Lag:
                m_iLagTime++;
                break;
            default:
                // Unknown types return without logging.
                return;
        }
        Debug.Log(string.Format("OnOvertimeHappen: {0} ", Overtime.Type));
    }

    /// <summary>
    /// dt is unused; Update measures its own delta from Time.time.
    /// </summary>
    public void Tick( float dt )
    {
        Update();
    }

    // 网络状态更新
    public bool Update()
    {
        bool bNetOk = true;
        float fTime = Time.time;
        // The first call yields 0 because no previous time exists; e.g. Time.time 12.5 after 12.0
        // gives 0.5.
        float fDeltaTime = m_fLastRealtimeSinceStartup == 0.0f ? 0.0f : fTime - m_fLastRealtimeSinceStartup;

       

        // 如果从连接状态变成未连接，表示断开了
        if( m_bLastIsConnected && !IsConnected )
        {

        }

        
        // Delete and disconnect events only set the flag, so they become event 1 here; abort and
        // challenge timeout have already produced event 2.
        if (IsLinkBroken)
            LinkBroken(true);

        // 断线登陆事件
        if (LinkBrokenEvent != 0)
        {
            // Reset before calling Lua so each event is delivered once; with no Lua state the
            // event is dropped.
            int iBrokenData = LinkBrokenEvent;
            LinkBrokenEvent   = 0;

            if (wLua.L != null)
            {
                LuaDLL.lua_getglobal(wLua.L.L, "OnDisConnect");
                LuaDLL.lua_pushnumber(wLua.L.L, iBrokenData);

                wLua.L.Call(1);
            }
        }

        // 超时检测
        if( Overtime.Check )
        {
            Overtime.LifeTime += fDeltaTime;
            if (Overtime.LifeTime >= Overtime.TTL)
            {
                // Cleared before the handler runs, so the handler may start a new check.
                Overtime.Check    = false;
                OnOvertimeHappen();
            }
        }

        if (IsConnected)
        {
            m_fElapsedTime += fDeltaTime;
            if (m_fElapsedTime > 10.0f)
            {
                m_fElapsedTime = 0.0f;
                uint uiTime = (uint)Environment.TickCount;
                // An unanswered keepalive breaks the link: e.g. sent at 50000 with the last reply
                // at 40000 breaks it, while a reply at 50120 sends the next one. After Disconnect
                // LastSendAlive is 0, so the first round always sends.
                if (gamesession.NetMan.LastSendAlive != 0 && gamesession.NetMan.LastSendAlive > gamesession.NetMan.LastRecvAlive)
                {
                    IsLinkBroken = true;
                    LinkBroken(true);
                }
                else
                {
                    KeepAlive ack = new KeepAlive();
                    // Lastsend is static and is set on the type, not on this instance.
                    KeepAlive.Lastsend = fTime;
                    gamesession.NetMan.LastSendAlive = uiTime;
                    gamesession.SendNetData(ack);
                }
            }
        }

        // Saved for the next frame's delta and state comparison.
        m_bLastIsConnected = IsConnected;
        m_fLastRealtimeSinceStartup = fTime;
        return bNetOk;
    }

    /// <summary>
    /// Credentials must be set before Open, because the challenge handler reads them when the
    /// server replies; PollIO is initialised after the connect thread starts.
    /// </summary>
    public void ConnectToServer(string addr, int port, string username, string password)
    {
        IP = addr;
        Port = port;
        UserName = username;
        Password = password;

        Open();

        LANRAREL.IO.PollIO.Init();
    }

    public void SetDeviceInfo(string appid, string client_version, string client_res_version, string channel_id, string ext, string sub_channel, string channel_ext)
    {
        Appid = appid;
        Client_version = client_version;
        Client_res_version = client_res_version;
        Channel_id = channel_id;
        Sub_channel = sub_channel;
        Channel_ext = channel_ext;
        Ext = ext;
    }

    public static Dictionary<int, int> resource_versions = new Dictionary<int, int>();
    
    /// <summary>
    /// Stores the server's resource versions, notifies Lua, and asks Lua OnChallengeCheckVersion to
    /// approve the version. A false answer returns false without replying; a failed Lua call is
    /// logged and login continues. It then sends a Response with the credentials and device info.
    /// </summary>
    public bool OnPrtc_Challenge(OctetsStream os)
    {
        try
        {
            Challenge ptrc = new Challenge();
            ptrc.unmarshal(os);

            Debug.Log(string.Format("On protocol using C#: {0}", NetProtocolType.PROTOCOL_CHALLENGE));

            resource_versions = ptrc.resource_versions;
            {
                LuaDLL.lua_getglobal(wLua.L.L, "OnPrtc_Challenge");

                wLua.L.Call(0);
            }           

            {
                LuaDLL.lua_getglobal(wLua.L.L, "OnChallengeCheckVersion");
                LuaDLL.lua_pushinteger(wLua.L.L, (int)ptrc.version);
                LuaStatic.AddGameObject2Lua(wLua.L.L, ptrc.res_version);

                // Two arguments (version, res_version) and one expected result, a boolean read
                // from the top of the stack and popped.
                if (wLua.L.PCall(2, 1))
                {
                    bool bCheckVersionSuccess = LuaDLL.lua_toboolean(wLua.L.L, -1);
                    LuaDLL.lua_pop(wLua.L.L, 1);

                    if (!bCheckVersionSuccess)
                        return false;
                }
                else
                {
                    string szError = LuaDLL.lua_tostring(wLua.L.L, -1);
                    LuaDLL.lua_pop(wLua.L.L, 1);
                    Debug.LogWarning("OnChallengeCheckVersion failed: " + szError);
                }
            }

            Octets id = new Octets(UserName);
            Octets password = new Octets(Password);

            Response rep = new Response();
            rep.identity = id;
            rep.userid = 0;
            rep.algo = ptrc.algo;
            rep.response = password;
            // Kept for OnPrtc_KeyExchange, which uses these bytes as the HMAC key.
            Nonce = password;

            {
                Octets appid = new Octets(Appid);
                Octets client_version = new Octets(Client_version);
                Octets client_res_version = new Octets(Client_res_version);
                Octets channel_id = new Octets(Channel_id);
                Octets sub_channel = new Octets(Sub_channel);

                Octets sdk_device_id = new Octets(ECGameUtility.GetDeviceID());
                Octets mac = new Octets(ECGameUtility.GetMacAddress());
                Octets ext = new Octets(Ext);
                Octets channel_ext = new Octets(Channel_ext);
                Octets platform = new Octets(PlatformConfig.GetPlatForm());
                Octets device_model = new Octets(SystemInfo.deviceModel);
                Octets device_name = new Octets(SystemInfo.deviceName);
                Octets device_type = new Octets(string.Format("{0}", SystemInfo.deviceType));
                Octets device_unique_identifier = new Octets(SystemInfo.deviceUniqueIdentifier);
                Octets operating_system = new Octets(SystemInfo.operatingSystem);
                // Octets(int) reserves capacity, so the numbers go out as text.
                Octets processor_count = new Octets(SystemInfo.processorCount.ToString());
                Octets system_memory_size = new Octets(SystemInfo.systemMemorySize.ToString());

                DeviceInfo info = new DeviceInfo();
                info.appid = appid;
                info.client_version = client_version;
                info.client_res_version = client_res_version;
                info.channel_id = channel_id;
                info.sub_channel = sub_channel;
                info.sdk_device_id = sdk_device_id;
                info.mac = mac;
                info.ext = ext;
                info.channel_ext = channel_ext;
                info.platform = platform;
                info.device_model = device_model;
                info.device_name = device_name;
                info.device_type = device_type;
                info.device_unique_identifier = device_unique_identifier;
                info.operating_system = operating_system;
                info.processor_count = processor_count;
                info.system_memory_size = system_memory_size;

                // The device info is serialised into the Response's own device_info field.
                info.marshal(rep.device_info);
            }
            
            SendNetData(rep);
        }
        catch (System.Exception ex)
        {
            // Exceptions are only logged, and the method still returns true.
            Debug.Log(ex.ToString());
        }

        return true;
    }

    // 密钥交换的返回
    public bool OnPrtc_KeyExchange(OctetsStream os)
    {
        // Reads the server nonce, notifies Lua, derives HMAC-MD5(password octets, server nonce)
        // and installs it on the current session as "DECOMPRESSSECURITY" before echoing the
        // protocol back.
        LANRAREL.KeyExchange ptrc = new KeyExchange();
        ptrc.unmarshal(os);

        Debug.Log(string.Format("On protocol using C#: {0}", NetProtocolType.PROTOCOL_KEYEXCHANGE));

        {
            LuaDLL.lua_getglobal(wLua.L.L, "OnPrtc_KeyExchange");

            wLua.L.Call(0);
        }

        Security _random = Security.Create("RANDOM");
        _random.Update(ptrc.nonce.resize(16));

        Octets initkey = new Octets();
        initkey = GenerateKey(Nonce, ptrc.nonce, initkey);
        NetMan.SetISecurity(NetMan.GetSession(), "DECOMPRESSSECURITY", initkey);
        SendNetData(ptrc);
        return true;
    }

    // hmac-md5 算法
    private Octets GenerateKey(Octets password, Octets nonce, Octets key)
    {
        // The result of Final on the passed key octets is returned and becomes the session key.
        HMAC_MD5Hash hmac_md5 = new HMAC_MD5Hash();
        hmac_md5.SetParameter(password);
        hmac_md5.Update(nonce);
        return hmac_md5.Final(key);
    }
}
