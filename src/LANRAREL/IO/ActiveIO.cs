// ActiveIO.cs

using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LANRAREL.IO
{
// Class ActiveIO

public class ActiveIO
{
  /// <summary>
  /// Both sizes are applied to every socket this class creates.
  /// </summary>
  private const int SO_SENDBUF = 65535;
  private const int SO_RECVBUF = 65535;

  private enum Type {
    STREAM,
    DGRAM
  }
    
  private NetSession assoc_session;
  
  private ActiveIO( IPEndPoint sa, NetSession session ) {
      Connect( sa, session);
  }

  /// <summary>
  /// Returns before any connection exists: DNS resolution and the connect run on a new thread. Any
  /// failure, including no addresses, is logged and reported through session.OnAbort.
  /// </summary>
  private ActiveIO( NetSession session, string hostName, int port ) {

    assoc_session = session;
    assoc_session.InitSession();

    // 在独立线程中解析域名后再连接
    new Thread(() => {
            try {
                IPAddress[] ip = Dns.GetHostAddresses(hostName);
                // Only the first resolved address is tried.
                IPEndPoint isa = new IPEndPoint(ip[0], port);
                Connect( isa, session );
            } catch(Exception e) {
                UnityEngine.Debug.LogException(e);
                session.OnAbort();
            }
    }).Start();

  }

  /// <summary>
  /// Sets keepalive and buffer sizes, then starts an async connect. A SocketException here closes
  /// the socket and is logged, but no abort is reported.
  /// </summary>
  private void Connect( IPEndPoint sa, NetSession session )
  {
      Socket channel = null;
      try {
            channel = new Socket(sa.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            channel.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            channel.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, SO_SENDBUF);
            channel.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, SO_RECVBUF);

            // bind (register)
            assoc_session = session;
            assoc_session.InitSession();
            channel.BeginConnect(sa, new AsyncCallback(ConnectCallback), channel);
        } catch(SocketException e) {
            UnityEngine.Debug.LogException(e);
            if (channel != null)
                channel.Close();
        }
  }

  private void ConnectCallback( IAsyncResult ar )
  {
      try {
            Socket channel = (Socket)ar.AsyncState;
            channel.EndConnect(ar);

            // The registered session is a clone of assoc_session; a refused connection calls
            // OnAbort on the original instead.
            NetSession session = (NetSession)assoc_session.Clone();
            PollIO.register( new StreamIO(channel, session) );
        } catch(SocketException e) {
            Console.WriteLine("Connect failed, error code {0}", e.ErrorCode);
            assoc_session.OnAbort();
        } catch(Exception e) {
            Console.WriteLine(e.StackTrace);
            Console.WriteLine(e.Message);
        }
  }

  /// <summary>
  /// Returns null on null arguments or on an exception. A literal IP address connects directly; any
  /// other name takes the DNS path.
  /// </summary>
  public static ActiveIO Open( NetSession assoc_session, Manager manager )
  {
    Console.WriteLine("ActiveIO::Open");
    if (assoc_session == null || manager == null)
    {
      return null;
    }

    try
    {
      IPAddress ip;

      if (IPAddress.TryParse(manager.HostName, out ip))
      {
        IPEndPoint sa = new IPEndPoint( ip, manager.Port );
        return new ActiveIO( sa, assoc_session );
      }
      else
      {
        return new ActiveIO( assoc_session, manager.HostName, manager.Port );
      }
    }
    catch(Exception e){
        UnityEngine.Debug.LogWarning(e);
        Console.WriteLine(e.StackTrace);
        Console.WriteLine(e.Message);
    }
    
    return null;
  }
}
}
