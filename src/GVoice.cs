/*
 * Wraps the GCloudVoice engine in one static facade for real-time rooms (team, anchor, audience)
 * and for recorded voice messages. Join and quit calls drive a small state machine (NONE, JOINING,
 * INROOM, QUITING). Engine completion callbacks do not change that state directly. Each stores its
 * result in a CBParams slot, which Update applies on its third call afterwards; Update then runs
 * any queued join or quit and invokes the caller's handler. A join requested while quitting, or a
 * quit requested while joining, is held in m_nextRoomInfo or m_quitAfterJoin until the pending
 * operation settles. SetOpenId must succeed first, and Update must be called regularly, since it
 * also drives the QUITING timeout and the engine's Poll.
 */
using UnityEngine;
using gcloud_voice;

public static class GVoice
{
    // Return Code   
    public const int GVOICE_RETURN_SUCC = 0;
    public const int JOIN_ROOM_SUCCESS = 1;
    public const int JOIN_ROOM_TIMEOUT = 2;
    public const int JOIN_ROOM_NAMEERR = 3;
    public const int JOIN_ROOM_FAILED = 4;
    public const int GVOICE_NET_ERR = 5;
    public const int QUIT_ROOM_SUCCESS = 6;
    public const int GVOICE_NOT_INIT = 10;
    public const int OPENMIC_NOT_ANCHOR = 11;
    public const int OPENMIC_FAILED = 12;
    public const int OPENSPEAKER_FAILED = 13;
    public const int JOIN_ROOM_ALREADY_IN = 14;
    public const int JOIN_ROOM_WAIT_QUIT = 15;
    public const int QUIT_ROOM_NOT_IN_ROOM = 16;
    public const int QUIT_ROOM_JOING_DELAY_QUIT = 17;
    public const int GVOICE_UNKNOW_ERR = -1;

    /// <summary>
    /// Milliseconds, passed as the timeout of every engine join and quit request.
    /// </summary>
    const int TIMEOUT = 15 * 1000;
    /// <summary>
    /// Seconds, compared against UnityEngine.Time.time; once QUITING has lasted this long, Update
    /// treats the quit as succeeded.
    /// </summary>
    const float STATE_TIMEOUT = 16;

    /// <summary>
    /// Created by the first SetOpenId call; the room methods check it for null, while SetMode and
    /// the message methods rely on SetOpenId having run.
    /// </summary>
    static gcloud_voice.IGCloudVoice m_voiceengine = null;

    /// <summary>
    /// Room currently joined or being joined; JoinRoomInner fills it before the engine call, and
    /// only a successful quit result clears it.
    /// </summary>
    static RoomInfo m_roomInfo = new RoomInfo();
    /// <summary>
    /// Becomes true only after SetAppInfo and Init both return success; later SetOpenId calls then
    /// skip Init and keep the pending callback slots.
    /// </summary>
    static bool m_initSucc = false;
    
    static GVOICE_STATE m_state = GVOICE_STATE.GVOICE_NONE;
    static GVOICE_STATE  GVoiceState
    {
        get { return m_state; }
        // The quit timer is rearmed or cleared only on a real change of state, so setting QUITING
        // twice keeps the first deadline; the log line is written on every assignment.
        set
        {
            if (m_state != value)
            {
                if (value == GVOICE_STATE.GVOICE_QUITING)
                {
                    // Example: entering QUITING at Time.time 100 gives a deadline of 116, which
                    // Update checks on each call.
                    m_otTimer = STATE_TIMEOUT + UnityEngine.Time.time;
                }
                else 
                {
                    m_otTimer = -1;
                }
            }
            m_state = value;
            DebugLog("GVoice set state:" + value + ";cur room:" + m_roomInfo.roomName + ";room type:" + m_roomInfo.roomType);
        }
    }

    /// <summary>
    /// Single slot for a join deferred until the current quit finishes; a later deferred join
    /// overwrites an earlier one.
    /// </summary>
    static RoomInfo m_nextRoomInfo = new RoomInfo();
    /// <summary>
    /// Set by QuitRoom while a join is in flight; TryDoNextAction quits once the join result makes
    /// the state INROOM, and Update clears it after any join result.
    /// </summary>
    static bool m_quitAfterJoin = false;

    static bool m_bLog = true;

    /// <summary>
    /// Deadline in Time.time seconds while QUITING, -1 otherwise; Update acts only when it is
    /// positive and already passed.
    /// </summary>
    static float m_otTimer = 0;

    /// <summary>
    /// Member id from the last successful join, reused when Update forces a quit completion.
    /// </summary>
    static int m_memberId = 0; 

    // 麦克风音量由小变大
    static bool m_improveMic = false;
    /// <summary>
    /// Maps one-to-one onto GCloudVoiceMode in SetMode.
    /// </summary>
    public enum GVOICE_MODE
    {
        GVOICE_REALTIME     = 0,
        GVOICE_MESSAGES     = 1,
        GVOICE_TRANSLATION  = 2   
    }
    /// <summary>
    /// ROOM_NONE marks an empty RoomInfo; the other three select which engine join call
    /// JoinRoomInner makes.
    /// </summary>
    public enum ROOM_TYPE
    {
        ROOM_NONE,
        ROOM_ANCHOR,        
        ROOM_TEAMER,
        ROOM_AUDIENCE        
    }   

    public enum GVOICE_STATE
    {
        GVOICE_NONE, //未进指定房间
        GVOICE_JOINING, //正在进房间
        GVOICE_INROOM,//已经成功进入房间
        GVOICE_QUITING,//正在退房间
    }

    #region JoinRoomHandler
    /// <summary>
    /// Called from Update once a join result has been applied, with a local code such as
    /// JOIN_ROOM_SUCCESS or a raw engine code.
    /// </summary>
    public delegate void JoinRoomHandler(int code, string roomName, int memberId);
    static JoinRoomHandler m_JoinHandler = null;   
    public static void SetJoinRoomHandler(JoinRoomHandler handler)
    {
        m_JoinHandler = handler;
    }
    #endregion

    #region QuitRoomCompleteHandler
    public delegate void QuitRoomHandler(int code, string roomName, int memberId);
    static QuitRoomHandler m_QuitHandler = null;
    public static void SetQuitRoomHandler(QuitRoomHandler handler)
    {
        m_QuitHandler = handler;
    }
    #endregion

    #region MemberVoiceHandler
    /// <summary>
    /// Must be set to something other than -1 before member voice events are forwarded; its value
    /// is not otherwise used here.
    /// </summary>
    public static int MemberVoiceHandlerRef
    {
        get { return m_MemberVoiceHandlerRef; }
        set { m_MemberVoiceHandlerRef = value; }
    }
    static int m_MemberVoiceHandlerRef = -1;
    public delegate void MemberVoiceChangeHandler(int[] members, int count);
    static MemberVoiceChangeHandler m_MemberVoiceHandler = null;
    public static void SetMemberVoiceHandler(MemberVoiceChangeHandler handler)
    {
        DebugLog("to SetMemberVoiceHandler ");
        m_MemberVoiceHandler = handler;
    }
    #endregion
    //设置用户OpenId
    public static int SetOpenId(string appId, string appKey, string openId)
    {
        // Clearing both room records means a new identity starts with no current or queued room,
        // though GVoiceState itself is left as it was.
        m_roomInfo.Reset();
        m_nextRoomInfo.Reset();

        // Engine events are subscribed only when the engine is first fetched, so repeated calls do
        // not add more subscriptions.
        if (m_voiceengine == null)
        {
            m_voiceengine = gcloud_voice.GCloudVoice.GetEngine();
            m_voiceengine.OnJoinRoomComplete += GVoiceJoinRoomHandler;
            m_voiceengine.OnQuitRoomComplete += GVoiceQuitRoomHandler;
            m_voiceengine.OnMemberVoice += GVoiceMemberVoiceHandler;
        }

        // App info is applied on every call; this result is returned unless Init is attempted, in
        // which case Init's result is returned.
        int res = m_voiceengine.SetAppInfo(appId, appKey, openId);

        if (!m_initSucc)
        {
            // Pending join and quit results are discarded only until initialisation succeeds.
            m_joinParam.Reset();
            m_quitParam.Reset();

            DebugLog("m_voiceengine.SetAppInfo inited start v! ");
            if (res == GVOICE_RETURN_SUCC)
            {                
                res = m_voiceengine.Init();
                if (res == GVOICE_RETURN_SUCC)
                {
                    m_initSucc = true;
                }
            }
        }
        return res;
    }

    //设置语音SDK的运行模式
    public static int SetMode(GVOICE_MODE mode)
    {
		gcloud_voice.GCloudVoiceMode gVoiceMode;
        // Any engine failure is collapsed to GVOICE_UNKNOW_ERR, so the caller never sees the
        // engine's own code.
        switch (mode)
        {
            case GVOICE_MODE.GVOICE_REALTIME:
                gVoiceMode = gcloud_voice.GCloudVoiceMode.RealTime;
                break;
            case GVOICE_MODE.GVOICE_MESSAGES:
                gVoiceMode = gcloud_voice.GCloudVoiceMode.Messages;
                break;
            case GVOICE_MODE.GVOICE_TRANSLATION:
                gVoiceMode = gcloud_voice.GCloudVoiceMode.Translation;
                break;
            default:
                return GVOICE_UNKNOW_ERR;
        }

        // Dereferences the engine without a check, so SetOpenId must have run first.
        int errorCode = m_voiceengine.SetMode(gVoiceMode);
        if (errorCode == GVOICE_RETURN_SUCC)
        {
            return GVOICE_RETURN_SUCC;
        }
        else
        {
            return GVOICE_UNKNOW_ERR;
        }
    }

    /// <summary>
    /// Runs after Update applies a join or quit result, and a pending quit wins over a queued join.
    /// Example: a quit is requested during a join, and then a join to B. The first join succeeds,
    /// so QuitRoom runs; once that quit result sets NONE, B is joined.
    /// </summary>
    static void TryDoNextAction()
    {
        if (m_quitAfterJoin && GVoiceState == GVOICE_STATE.GVOICE_INROOM)
        {
            DebugLog("GVoice TryDoNextAction QuitRoom()");
            QuitRoom();
        }
        else if (m_nextRoomInfo.HasInfo() && GVoiceState == GVOICE_STATE.GVOICE_NONE)
        {
            DebugLog("GVoice TryDoNextAction JoinRoom() name:" + m_nextRoomInfo.roomName + "; type:" + m_nextRoomInfo.roomType);
            // JoinRoom receives a copy of the struct, so resetting the slot afterwards does not
            // affect the request just made.
            JoinRoom(m_nextRoomInfo);
            m_nextRoomInfo.Reset();
        }
    }

    /// <summary>
    /// Dispatches a stored RoomInfo to the public join method for its type; an empty record is
    /// ignored and the result code is dropped.
    /// </summary>
    static void JoinRoom(RoomInfo info)
    {
        if (info.HasInfo())
        {
            switch (info.roomType)
            {
	            case ROOM_TYPE.ROOM_ANCHOR:
	                AnchorJoinRoom(info.roomName);
	                break;
	            case ROOM_TYPE.ROOM_AUDIENCE:
	                AudienceJoinRoom(info.roomName);
	                break;
	            case ROOM_TYPE.ROOM_TEAMER:
	                JoinTeamRoom(info.roomName);
	                break;
	        }
        }
    }

    // 队伍内语音加入队伍
    // roomName队伍名
    public static int JoinTeamRoom(string roomName)
    {
        return JoinRoomInner(roomName, ROOM_TYPE.ROOM_TEAMER);
    }

    //主播加入指定名称为 roomid 房间
    //roomName Id
    public static int AnchorJoinRoom(string roomName)
    {
        return JoinRoomInner(roomName, ROOM_TYPE.ROOM_ANCHOR); 
    }

    //观众加入指定名称为 roomid 房间
    //roomName Id
    public static int AudienceJoinRoom(string roomName)
    {
        return JoinRoomInner(roomName, ROOM_TYPE.ROOM_AUDIENCE); 
    }

    /// <summary>
    /// Returns GVOICE_RETURN_SUCC only when the engine accepted the request; the real outcome
    /// arrives later through GVoiceJoinRoomHandler and the join handler.
    /// </summary>
    static int JoinRoomInner(string roomName, ROOM_TYPE roomType)
    {
        int errorCode = -1;
        if (m_voiceengine == null)
        {
            DebugLog("JoinRoomInner engine is null.");
            return GVOICE_NOT_INIT;
        }

        // 检查roomName合法性
        if (roomName == string.Empty)
        {
            DebugLog("JoinRoomInner room name is empty.");
            return JOIN_ROOM_NAMEERR;
        }

        // Example: after QuitRoom puts the state in QUITING, JoinTeamRoom("B") stores B and
        // returns JOIN_ROOM_WAIT_QUIT; when the quit result is applied, TryDoNextAction joins B.
        if (GVoiceState == GVOICE_STATE.GVOICE_QUITING ||
            (GVoiceState == GVOICE_STATE.GVOICE_JOINING && m_quitAfterJoin))
        {
            // 正在退出上一个房间
            DebugLog("JoinRoomInner wait quiting:" + GVoiceState);
            m_nextRoomInfo.roomName = roomName;
            m_nextRoomInfo.roomType = roomType;
            return JOIN_ROOM_WAIT_QUIT;
        }
        else if (GVoiceState != GVOICE_STATE.GVOICE_NONE)
        {
            DebugLog("JoinRoomInner already in room:"+GVoiceState);
            return JOIN_ROOM_ALREADY_IN;
        }        

        // The record is filled before the engine call and is kept even if the call fails, while
        // the state stays NONE.
        m_roomInfo.roomType = roomType;
        m_roomInfo.roomName = roomName;
        switch(roomType)
        {
            case ROOM_TYPE.ROOM_ANCHOR:
                errorCode = m_voiceengine.JoinNationalRoom(roomName, gcloud_voice.GCloudVoiceRole.ANCHOR, TIMEOUT);
                break;
            case ROOM_TYPE.ROOM_AUDIENCE:
                errorCode = m_voiceengine.JoinNationalRoom(roomName, gcloud_voice.GCloudVoiceRole.AUDIENCE, TIMEOUT);
                break;
            case ROOM_TYPE.ROOM_TEAMER:
                errorCode = m_voiceengine.JoinTeamRoom(roomName, TIMEOUT);
                break;
        }

        // Engine code 0x2002 is reported as JOIN_ROOM_FAILED; any other nonzero engine code is
        // returned unchanged, and the state is not touched.
        if (errorCode != 0)
        {
            if (errorCode == 0x2002)
            {
				return GVoice.JOIN_ROOM_FAILED;
            }
            else
            {
                return errorCode;
            }
        }
        // JOINING is entered only after the engine accepts the request.
        GVoiceState = GVOICE_STATE.GVOICE_JOINING;
        return errorCode;
    }

    /// <summary>
    /// Engine completion for a join; turns the outcome into a local code and target state and parks
    /// them in m_joinParam, leaving GVoiceState unchanged until Update applies them.
    /// </summary>
    static void GVoiceJoinRoomHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberId)
    {
        DebugLog("join room call back "+code);
        string oldRoomName = m_roomInfo.roomName;
        int gvoiceRetCode = -1;
        GVOICE_STATE state;
        switch (code)
        {
            case gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC:
                gvoiceRetCode = JOIN_ROOM_SUCCESS;
                m_memberId = memberId;
                state = GVOICE_STATE.GVOICE_INROOM;
                
                // Joining opens the speaker for every room type.
                int openSpkErr = m_voiceengine.OpenSpeaker();
                if (openSpkErr != 0)
                {
                    gvoiceRetCode = OPENSPEAKER_FAILED;
                }

                // Anchors also get the microphone opened; a mic error replaces any speaker error
                // in the reported code, since it is assigned later.
                if (m_roomInfo.roomType == ROOM_TYPE.ROOM_ANCHOR)
                {
                    openSpkErr = OpenMic();
                    if (openSpkErr != 0)
                    {
                        //主播默认开麦
                        if (openSpkErr == 0x2004)
                        {
                            gvoiceRetCode = OPENMIC_NOT_ANCHOR;
                        }
                        else
                        {
                            gvoiceRetCode = OPENMIC_FAILED;
                        }
                    }
                }


                break;
            case gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_TIMEOUT:
                gvoiceRetCode = JOIN_ROOM_FAILED;
                state = GVOICE_STATE.GVOICE_NONE;
                break;
			case gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_NET_ERR:
                gvoiceRetCode = GVOICE_NET_ERR;
                state = GVOICE_STATE.GVOICE_NONE;
                break;
            default:
                gvoiceRetCode = (int)code;
                state = GVOICE_STATE.GVOICE_NONE;
                break;
        }

        // The room name recorded by JoinRoomInner is preferred; the callback's name is used only
        // when that record is empty.
        m_joinParam.Set(gvoiceRetCode, (m_roomInfo.roomName.Length == 0) ? roomName : m_roomInfo.roomName, memberId,state);
    }

    /// <summary>
    /// Quit results are parked in m_quitParam the same way. A successful quit clears the current
    /// room at once, while a failed quit keeps the state INROOM so QuitRoom can be called again.
    /// </summary>
    static void GVoiceQuitRoomHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberId)
    {
        int gvoiceRetCode = -1;
        string oldRoomName = m_roomInfo.roomName;
        GVOICE_STATE state;
        switch (code)
        {
            case gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC:
                gvoiceRetCode = QUIT_ROOM_SUCCESS;
                 state = GVOICE_STATE.GVOICE_NONE;
                m_roomInfo.Reset();
                break;           
			case gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_NET_ERR:
                gvoiceRetCode = GVOICE_NET_ERR;
                state = GVOICE_STATE.GVOICE_INROOM;
                break;
            default:
                gvoiceRetCode = (int)code;
                state = GVOICE_STATE.GVOICE_INROOM;
                break;
        }

        m_quitParam.Set(gvoiceRetCode, roomName, memberId,state);
    }

    /// <summary>
    /// Forwards the engine's speaking-member list only when both a handler and a reference other
    /// than -1 are set.
    /// </summary>
    static void GVoiceMemberVoiceHandler(int[] members, int count)
    {
        if (MemberVoiceHandlerRef != -1 && m_MemberVoiceHandler != null)
        {
            m_MemberVoiceHandler(members, count);
        }
    }

    //退出当前房间
    public static int QuitRoom()
    {
        if(m_voiceengine == null){
            return GVOICE_NOT_INIT;
        }

        // A quit needs a recorded room name, which JoinRoomInner stores before joining.
        if (m_roomInfo.roomName == string.Empty)
        {
            return JOIN_ROOM_NAMEERR;
        }

        // A quit during a join is deferred rather than sent, and it also cancels any queued next
        // room; the join's own result later triggers the quit through TryDoNextAction.
        if (GVoiceState == GVOICE_STATE.GVOICE_JOINING)
        {
            m_quitAfterJoin = true;
            m_nextRoomInfo.Reset();
            return QUIT_ROOM_JOING_DELAY_QUIT;
        }
        else if (GVoiceState != GVOICE_STATE.GVOICE_INROOM)
        {
            return QUIT_ROOM_NOT_IN_ROOM;
        }

        int errorCode = m_voiceengine.QuitRoom(m_roomInfo.roomName, TIMEOUT);
        // Any pending mic ramp-up request is cancelled when leaving a room.
        m_improveMic = false;

        // If the engine accepts, the state waits in QUITING with the timeout armed. If it refuses,
        // the state drops straight to NONE without waiting for a callback, and the engine code is
        // returned.
        if (errorCode == 0)
        {
            GVoiceState = GVOICE_STATE.GVOICE_QUITING;
        }
        else
        {
            GVoiceState = GVOICE_STATE.GVOICE_NONE;
        }

        return errorCode;
    }


    //关麦克风
    public static int CloseMic()
    {
        if(m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }
        return m_voiceengine.CloseMic();
    }

    //开麦克风
    public static int OpenMic()
    {
        if(m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }
        // Audience members never reach the engine here and get OPENMIC_NOT_ANCHOR, as does a
        // caller before any join, when the type is ROOM_NONE.
        if (m_roomInfo.roomType == ROOM_TYPE.ROOM_ANCHOR || m_roomInfo.roomType == ROOM_TYPE.ROOM_TEAMER)
        {
            int code = m_voiceengine.OpenMic();
            // Engine code 0x2004 is reported as OPENMIC_NOT_ANCHOR; every other code, success or
            // failure, is returned as is.
            if (code == 0x2004)
            {
                return OPENMIC_NOT_ANCHOR;
            }
            else
            {
                // The ramp-up requested by SetImproveMic follows every engine OpenMic call that
                // did not return 0x2004.
                if (m_improveMic)
                {
                    ImproveMic();
                }

                return code;
            }
        }
        else
        {
            return OPENMIC_NOT_ANCHOR;
        }
    }

    // 设置麦克风音量由小变大
    public static int SetImproveMic()
    {
        // Only records the request; the effect comes on a later OpenMic, and QuitRoom clears it.
        m_improveMic = true;
        return GVOICE_RETURN_SUCC;
    }

    public static int ImproveMic()
    {
        if (m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }
	    // Passes fixed control values to the engine's generic invoke call; their return values are
	    // ignored, so this reports success whenever an engine exists.
	    m_voiceengine.invoke(0x1398, 1, 0, null);
        m_voiceengine.invoke(0x138C, 1000*32, 0, null);
        return GVOICE_RETURN_SUCC;
    }
    //关闭扬声器
    public static int CloseSpeaker()
    {
        if(m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }
        return m_voiceengine.CloseSpeaker();
    }

    //打开扬声器
    public static int OpenSpeaker()
    {
        if(m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }

        return m_voiceengine.OpenSpeaker();
    }

    //禁止接收指定编号的用户说话声音
    //memberId 指定用户编号
    //canVoice true 禁用，false  接收
    public static int ForbidMemberVoice(int memberId, bool canVoice)
    {
        if(m_voiceengine == null)
        {
            return GVOICE_NOT_INIT;
        }
        // Passes both arguments straight through to the engine and returns its code.
        return m_voiceengine.ForbidMemberVoice(memberId, canVoice);
    }

    //gvoice update 
    public static void Update()
    {
        // Fallback for a quit callback that does not arrive: after STATE_TIMEOUT seconds in
        // QUITING, a successful quit is simulated with the current room and member id.
        if (GVoiceState == GVOICE_STATE.GVOICE_QUITING &&
            m_otTimer > 0 && m_otTimer < UnityEngine.Time.time)
        {
            DebugLog("state over time, force quit:" + GVoiceState);
            // Cleared first so the forced completion cannot repeat on the next call.
            m_otTimer = -1;
            GVoiceQuitRoomHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC, m_roomInfo.roomName, m_memberId);
        }

        // CBParams.Set starts UpdateFlag at 3, and it counts down 3, 2, 1, 0, so a result is
        // applied on the third Update after it was stored; -1 means nothing is pending.
        if (m_joinParam.UpdateFlag >= 0)
        {
            m_joinParam.UpdateFlag--;

            if(m_joinParam.UpdateFlag == 0)
            {
                // The state is applied before TryDoNextAction so the queued quit or join sees the
                // outcome of this join.
                GVoiceState = m_joinParam.state;
                TryDoNextAction();
                if (m_JoinHandler == null)
                {
                    // Returning here skips the quit-result step and the engine Poll for this call;
                    // they run on the next Update.
                    m_quitAfterJoin = false;
                    m_joinParam.Reset();
                    return;
                }
                else
                {
                    // A queued quit is cleared once the join result is applied, with or without a
                    // handler. The earlier TryDoNextAction has already acted on
                    // it if the join succeeded.
                    m_quitAfterJoin = false;
                    m_JoinHandler(m_joinParam.code, m_joinParam.roomName, m_joinParam.memberId);
                    m_joinParam.Reset();
                }
            }
        }

        // Same countdown for quit results; applying NONE here lets TryDoNextAction start a join
        // queued during the quit.
        if (m_quitParam.UpdateFlag >= 0)
        {
            m_quitParam.UpdateFlag--;

            if (m_quitParam.UpdateFlag == 0)
            {
                GVoiceState = m_quitParam.state;
                TryDoNextAction();
                if(m_QuitHandler == null)
                {
                    m_quitParam.Reset();
                    return;
                }
                else
                {
                    m_QuitHandler(m_quitParam.code, m_quitParam.roomName, m_quitParam.memberId);
                    m_quitParam.Reset();
                }
            }
        }

        if(m_voiceengine == null){
            return;
        }
        
        // Polled on every Update that reaches this point, after any pending results have been
        // handled.
        m_voiceengine.Poll();
    }

    static CBParams m_joinParam = new CBParams();
    static CBParams m_quitParam = new CBParams();

    /// <summary>
    /// Returns true only when the engine's Pause or Resume returns 0; without an engine it returns
    /// false.
    /// </summary>
    public static bool OnApplicationPause(bool paused)
    {
        if (m_voiceengine == null)
        {
            DebugLog("C# the voice engine is not init ... ");
            return false;
        }
	    if (paused)
	    {
		    int result = m_voiceengine.Pause();
		    if (0 == result)
		    {
		        return true;
		    }
            DebugLog("C# pause gvoice engine failed ... ret code is " + result);
            return false;
	    }
        else
	    {
		    int result = m_voiceengine.Resume();
		    if (0 == result)
		    {
		        return true;
		    }
            DebugLog("C# resume gvoice engine failed ... ret code is " + result);
            return false;
	    }
    }

    static void DebugLog(string log)
    {
        // m_bLog starts true, and nothing here changes it.
        if (m_bLog)
        {
            UnityEngine.Debug.Log(log);
        }
    }

    public delegate void ApplyMsgKeyHandler(int code);
    public delegate void DownMsgFilehandler(int code, string msgPath, string msgId);


    #region JoinRoomHandler

    public delegate void PlayMsghandler(int code, string msgPath);

    public delegate void UploadMsgFileHandler(int code, string msgPath, string msgId);

    public delegate void SpeechToTextHandler(int code, string msgId, string result);
    #endregion

    /// <summary>
    /// Path of the current recording, set by RecordMessageVoice and read by UpLoadMessageVoice.
    /// </summary>
    static string m_recordMsgFile = string.Empty;
    static string m_downMsgFile = string.Empty;



    static PlayMsghandler m_PlayMsgHandler = null;
    static DownMsgFilehandler m_DownMsgHandler = null;
    static UploadMsgFileHandler m_UploadMsgHandler = null;
    static ApplyMsgKeyHandler m_ApplyMsgHandler = null;
    static SpeechToTextHandler m_SpeechToTextHandler = null;



    public static void SetApplyMsgKeyHandler(ApplyMsgKeyHandler handler)
    {
        //回调初始化
        m_ApplyMsgHandler = handler;
    }



    public static void SetUploadMsgHandler(UploadMsgFileHandler handler)
    {
        //回调初始化
        m_UploadMsgHandler = handler;
    }

    public static void SetPlayMsgHandler(PlayMsghandler handler)
    {
        m_PlayMsgHandler = handler;
    }

    public static void SetSpeechToTextHandler(SpeechToTextHandler handler)
    {
        m_SpeechToTextHandler = handler;
    }


    // 语音消息初始化
    // arg1：单段消息最大的时长
    public static int initMessageVoice(int msTime)
    {
        int rc = 0;
        // The key request uses a fixed 15000 ms timeout; a failure from it or from
        // SetMaxMessageLength returns -1 before any event is subscribed.
        rc = m_voiceengine.ApplyMessageKey(15000);
        if (rc != 0)
        {
            return -1;
        }
        rc = m_voiceengine.SetMaxMessageLength(msTime);

        if (rc != 0)
        {
            return -1;
        }
        // Each successful call subscribes these handlers again.
        m_voiceengine.OnUploadReccordFileComplete += GVoiceUploadMsgFileHandler;
        m_voiceengine.OnDownloadRecordFileComplete += GVoiceDownMsgFilehandler;
        m_voiceengine.OnApplyMessageKeyComplete += GVoiceApplyMsgKeyHandler;
        m_voiceengine.OnPlayRecordFilComplete += GVoicePlayMsghandler;
        m_voiceengine.OnSpeechToText += GVoiceSpeechToTextHandler;

        return 0;
    }

    //录制语音
    public static int RecordMessageVoice(string filePath)
    {
        int rc = 0;
        // The path is stored before recording starts, even if StartRecording then fails.
        m_recordMsgFile = filePath;
        rc = m_voiceengine.StartRecording(filePath);
        if (rc != 0)
        {
            return -1;
        }
        return 0;
    }

    public static int UpLoadMessageVoice()
    {
        int rc = 0;
        // Recording is stopped first, then the file from RecordMessageVoice is uploaded with a
        // 15000 ms timeout; either failure gives -1.
        rc = m_voiceengine.StopRecording();
        if (rc != 0)
        {
            return -1;
        }
        rc = m_voiceengine.UploadRecordedFile(m_recordMsgFile, 15000);
        if (rc != 0)
        {
            return -1;
        }
        return 0;
    }

    public static int PlayMessageVoice(string fileID, string downloadFilePath)
    {
        int rc = 0;
        // Only starts the download; once it is done, GVoiceDownMsgFilehandler plays the file and
        // the play handler reports the end of playback.
        rc = m_voiceengine.DownloadRecordedFile(fileID, downloadFilePath, 15000);

        if (rc != 0)
        {
            return -1;
        }

        return 0;
    }

    public static int SpeechToText(string msgId, int languageID)
    {
        // Converts an uploaded message id with a 6000 ms timeout; the text arrives through the
        // speech-to-text handler.
        int ret = m_voiceengine.SpeechToText(msgId, languageID, 6000);
        if (ret != 0)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// Engine completion codes are forwarded to the caller as plain ints.
    /// </summary>
    static void GVoiceUploadMsgFileHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        if (m_UploadMsgHandler != null)
        {
            m_UploadMsgHandler((int)code, filepath,fileid);
        }
    }

    static void GVoiceApplyMsgKeyHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code)
    {
        if (m_ApplyMsgHandler != null)
        {
            m_ApplyMsgHandler((int)code);
        }
    }


    static void GVoiceDownMsgFilehandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        int rc = 0;

        // Playback starts only on a completed download; other codes are not passed to any caller
        // handler.
        if (code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE)
        {
            rc = m_voiceengine.PlayRecordedFile(filepath);
        }
    }

    static void GVoicePlayMsghandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string filepath)
    {
        m_PlayMsgHandler((int)code, filepath);
    }

    static void GVoiceSpeechToTextHandler(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode code, string fileID, string result)
    {
        m_SpeechToTextHandler((int)code, fileID, result);
    }

    /// <summary>
    /// A value type: the static fields are changed in place through their methods, while passing
    /// one to JoinRoom gives the callee a copy.
    /// </summary>
    public struct RoomInfo
    {
        public string roomName;
        public ROOM_TYPE roomType;

        public void Reset()
        { 
            roomName = string.Empty;
            roomType = ROOM_TYPE.ROOM_NONE;
        }

        /// <summary>
        /// Example: a name "B" with ROOM_NONE, or an empty name with ROOM_TEAMER, both count as no
        /// info.
        /// </summary>
        public bool HasInfo()
        {
            return roomName!=string.Empty && roomType!=ROOM_TYPE.ROOM_NONE;
        }

        public bool IsSameRoom(string name ,ROOM_TYPE type)
        {
            return (roomName == name && roomType == type);
        }
    }

    /// <summary>
    /// Holds one engine result until Update applies it; UpdateFlag is the number of Update calls
    /// left, or -1 when the slot is empty.
    /// </summary>
    public struct CBParams
    {
        public int code;
        public string roomName;
        public int memberId;
        public int UpdateFlag;
        public GVOICE_STATE state; //状态转换

        public void Set(int rtCode, string name, int id, GVOICE_STATE st)
        {
            code = rtCode;
            roomName = name;
            memberId = id;
            state = st;
            UpdateFlag = 3;
        }

        public void Reset()
        {
            code = -1;
            roomName = string.Empty;
            memberId = 0;
            state = GVOICE_STATE.GVOICE_NONE;
            UpdateFlag = -1;
        }

        /// <summary>
        /// True from Set until the countdown reaches 0.
        /// </summary>
        public bool IsWaitingCB()
        {
            return UpdateFlag > 0;
        }
    }
}
