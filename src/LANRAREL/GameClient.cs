/*
 * Client side of one game connection, built on NetClient. Connect moves through CLOSED →
 * CONNECTING → KEEPING. Session callbacks, guarded by locker, accept only the current session and
 * report events to the attached callback. Received keepalives update the ping times; other
 * protocols are unwrapped if needed and forwarded. Commands are encoded as a 2-byte type plus body
 * and wrapped in GameDataSend.
 */
using System;
using System.Collections.Generic;
using System.IO;

using LANRAREL.IO;
using LANRAREL.Common;

namespace LANRAREL
{
    /*
     关于GameClient类：
     GameClient客户端主要功能是和服务器建立一个会话，发送协议与命令，并记录心跳时间
     */
    public class GameClient : NetClient
    {
	/// <summary>
	/// OnAddSession accepts a session only in CONNECTING; delete and abort close only from KEEPING.
	/// </summary>
	public enum STATE
    	{
        	STATE_CLOSED = 0,
        	STATE_CONNECTING = 1,
        	STATE_KEEPING = 2,
    	}

	private int m_zoneid = 0;
    	//变量储存用户Nonce
    	private Octets m_nonce = null;

    	//网络链接状态
    	private int m_state;

    	//最新偵信息——上次发送时间
    	private uint m_lastsend;
    	//最新偵信息——与服务器端最近的网络通讯时间，检查与服务器网络的交互状态
    	private uint m_lastrecv;
    	//最新偵信息——网络延迟时间
    	private uint m_ping;

  public   int State
    	{
        	get { return m_state; }
    	}

  /// <summary>
  /// ECGameSession writes this when it sends a keepalive; Disconnect zeroes it.
  /// </summary>
  public   uint LastSendAlive
    	{
        	get { return m_lastsend; }
        	set { m_lastsend = value; }
    	}
    
  public   uint LastRecvAlive
    	{
        	get { return m_lastrecv; }
        	set { m_lastrecv = value; }
    	}

  public   uint Ping
    	{
        	get { return m_ping; }
    	}

    	/// <summary>
    	/// Serialises the session callbacks and receive handling, which read and change session and
    	/// m_state.
    	/// </summary>
    	private object locker = new object();

    	//新\旧id映射关系
  public   Dictionary<long, int> Old2NewIDMap = new Dictionary<long, int>();

  public   Dictionary<int, long> New2OldIDMap = new Dictionary<int, long>();
  /// <summary>
  /// Returns 0 when no mapping exists, so 0 also means not found.
  /// </summary>
  public   long GetOldID(int iID)
    	{
        	long outOBJID;

        	if (New2OldIDMap.TryGetValue(iID, out outOBJID))
            	{
            		return outOBJID;
        	}

        return 0;
    	}

  public   int GetNewID(long nID)
   	{
        	int iID = 0;

        	if (Old2NewIDMap.TryGetValue(nID, out iID))
        	{
            		return iID;
        	}

        return 0;
    	}


  /// <summary>
  /// Each call overwrites one entry per map: AddIDMap(1,100) then AddIDMap(2,100) leaves 100→2, but
  /// also keeps 1→100 and 2→100.
  /// </summary>
  public   void AddIDMap(int iID, long nID)
    	{
        	New2OldIDMap[iID] = nID;
        	Old2NewIDMap[nID] = iID;
    	}

  public   void ClearIDMap()
    	{
        	New2OldIDMap.Clear();
        	Old2NewIDMap.Clear();
    	}


  public   LANRAREL.IO.Session GetSession()
    	{
        	return session;
    	}



    	//MSG网络建立完成响应函数
    	protected internal override void OnAddSession(LANRAREL.IO.Session session)
    	{
        	// Ignored unless Connect has set CONNECTING; on success it takes the session, moves to
        	// KEEPING and reports EVENT_ADDSESSION.
        	lock(locker)
        	{
            		if(m_callback == null)
                		return;

            		//网络未通过connect链接，处于非连接状态
            		if (m_state != (int)STATE.STATE_CONNECTING)
                		return;

            		this.session = session;
            		m_state = (int)STATE.STATE_KEEPING;
            		if (m_callback != null && this.session == session)
            			m_callback(null, session, (int)(LANRAREL.EVENT.EVENT_ADDSESSION));

            		System.Console.WriteLine("GameClient::OnAddSession");
            	}
    	}

    	//连接到的Server网络中断时响应函数
    	protected internal override void OnDelSession(LANRAREL.IO.Session session)
    	{
        	// Events for any session other than the current one are ignored; the event is reported
        	// before the session is cleared.
        	lock(locker)
        	{
            		if (this.session != session)
                		return;

            		if (m_callback != null)
            		{
               			if (m_state == (int)GameClient.STATE.STATE_KEEPING)
					m_state = (int)GameClient.STATE.STATE_CLOSED;
                		m_callback(null, session, (int)(LANRAREL.EVENT.EVENT_DELSESSION));
            		}

            		this.session = null;
           	}
    	}

    	//连接Server失败时响应函数
    	protected internal override void OnAbortSession(LANRAREL.IO.Session session)
    	{
        	lock(locker)
        	{
            		if (this.session != session)
                		return;

            		// Reports EVENT_ABORTSESSION only from KEEPING; the current session is cleared
            		// either way.
            		if (m_callback != null && m_state == (int)GameClient.STATE.STATE_KEEPING)
            		{
                		m_state = (int)GameClient.STATE.STATE_CLOSED;
                		m_callback(null, session, (int)(LANRAREL.EVENT.EVENT_ABORTSESSION));
            		}

            		this.session = null;
       	    	}
	}


	// class Manager override 
	public override string Identification()
	{
    		return "GameClient";
    	}


  public   bool SendProtocol(Protocol protocol)
    	{
        	if(session != null)
            		return Send(session, protocol);

        	return false;
    	}


  /// <summary>
  /// Only protocols on the current session count. A keepalive updates the receive time and ping,
  /// MARSHALDATA is unwrapped into its inner protocol, and anything else is forwarded. Exceptions
  /// are logged.
  /// </summary>
  public   override void OnRecvProtocol(LANRAREL.IO.Session session, Protocol protocol)
    	{
        	try
        	{
            		lock(locker)
            		{
                		if (this.session == session)
                		{
                    			if (protocol.getProtocolType() == (int)LANRAREL.NetProtocolType.PROTOCOL_KEEPALIVE)
                    			{
                        			m_lastrecv = (uint)System.Environment.TickCount;
                        			// Unsigned tick arithmetic; e.g. sent at 50000 and received at
                        			// 50120 gives a ping of 120.
                        			m_ping = m_lastrecv - m_lastsend;

                    			}
                    			else if (protocol.getProtocolType() == (int)LANRAREL.NetProtocolType.PROTOCOL_MARSHALDATA)
                    			{
                        			CommonData cdata = (CommonData)protocol;

                        			MarshalData mdata = new MarshalData();
                        			mdata.unmarshal(cdata.GetData());

                        			// An inner protocol that decodes to null is dropped without a
                        			// callback.
                        			LANRAREL.IO.Protocol data = LANRAREL.IO.Protocol.DecodeMarshal(mdata.data);
                        			protocol = null;

                        			if (data != null)
							m_callback(data, session, (int)LANRAREL.EVENT.EVENT_RECVPROTOCOL);
                    			}
                    			else
					m_callback.Invoke(protocol, session, (int)LANRAREL.EVENT.EVENT_RECVPROTOCOL);
                		}
            		}
        	}
        	catch (System.Exception ex)
        	{
            		UnityEngine.Debug.LogException(ex);
        	}
	}
	

	public bool SendCommand(Command cmd)
    	{
        	GameDataSend dataSend = new GameDataSend();
        	dataSend.data = EncodeCommand(cmd);
        	return SendProtocol(dataSend);
    	}



    	
    	/// <summary>
    	/// BinaryWriter writes the type little-endian, so type 5 starts with bytes 05 00, followed
    	/// by the command body.
    	/// </summary>
    	public static Octets EncodeCommand(Command cmd)
    	{
		// Encode Command
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter( stream );

		ushort ctype = (ushort) cmd.getCommandType();
		writer.Write(ctype);

		cmd.marshal(writer);

		return new Octets(stream.ToArray());
    	}


	/// <summary>
	/// Reads a 16-bit type, builds the matching server command, records the input size and
	/// unmarshals the body. It warns when not all bytes were read, and returns null on an unknown
	/// type or a decode exception.
	/// </summary>
	public static Command DecodeCommand(Octets content)
    	{
		// Decode Command        
		MemoryStream stream		= new MemoryStream(content.buffer());
		BinaryReader reader 	= new BinaryReader(stream);
		
		short type = 0;
		LANRAREL.Command cmd = null;
		try
		{	
			// unmarshal command type
			type = reader.ReadInt16();

			// find command instance
			cmd = CommandList.CreateS2CCommand( type );

			if (cmd == null)
			{
				UnityEngine.Debug.Log(string.Format("Command instance not found, type: {0}", (S2C.S2C_COMMAND)type));
				return null;
			}

			// set received Command ReceivedSize
			cmd.ReceivedSize = content.size();
			// unmarshal
			cmd.unmarshal(reader);
			
			//////////////////////////////////////////////////////
			// 读取长度与数据长度不一致时打印警告
			//////////////////////////////////////////////////////
			if( reader.BaseStream.Position != content.size() )
				UnityEngine.Debug.LogWarning(string.Format("Command decode BufferLength don't match, type: {0}", (S2C.S2C_COMMAND)type));
		}
		catch(System.Exception ) {
			UnityEngine.Debug.LogWarning(string.Format("Command decode error, type: {0}", (S2C.S2C_COMMAND)type));
			cmd = null;
		}

		return cmd;
    	}





  public   void SetZoneID(int zoneid)
    	{
        	m_zoneid = zoneid;
    	}

  public   int GetZoneID()
    	{
        	return m_zoneid;
     	}
 



  public   string GetPeer()
    	{
        	return HostName;
    	}

  /// <summary>
  /// Reports EVENT_DELSESSION when bShowErr is true, otherwise EVENT_DISCONNECT, and only if a
  /// session existed; it then resets the state and both keepalive times to 0.
  /// </summary>
  public   void Disconnect(bool bShowErr = true)
    	{
        	LANRAREL.IO.Session lastsession = session;

        	Close(lastsession);

        	if (m_callback != null && lastsession != null)
           	{
            		m_callback(null, lastsession, bShowErr ? (int)LANRAREL.EVENT.EVENT_DELSESSION : (int)LANRAREL.EVENT.EVENT_DISCONNECT);
        	}

        	session = null;
        	m_state = (int)STATE.STATE_CLOSED;
        	m_lastsend = m_lastrecv = 0;
    	}

  /// <summary>
  /// Stores host and port on the client before handing it to Protocol.Client.
  /// </summary>
  public   LANRAREL.IO.Session ConnectTo(string hostname, int port)
    	{
        	HostName = hostname;
        	Port = port;
        	return LANRAREL.IO.Protocol.Client(this);
	}

  /// <summary>
  /// A connection that is not closed is first dropped with an EVENT_DELSESSION report; CONNECTING
  /// then lets OnAddSession accept the new session.
  /// </summary>
  public   LANRAREL.IO.Session Connect(string host, int port)
    	{
        	if (m_state != (int)STATE.STATE_CLOSED)
            	{
            		Disconnect(true);
            	}

        	m_state = (int)STATE.STATE_CONNECTING;
        	return ConnectTo(host, port);
    }

    }
}
