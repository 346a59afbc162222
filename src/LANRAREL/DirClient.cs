/*
 * Fetches one DirInfo reply from a directory server and turns its compressed fields into text.
 * RequestInfo starts the poll loop and calls ConnectTo, which sets host and port on the shared
 * instance, raises m_requesting and opens a session through Protocol.Client. When a protocol of
 * type 7101 arrives as a DirInfo, OnRecvProtocol closes that session, stores the info and clears
 * m_requesting. Callers poll HasGotInfo until it is true and then read the list and version
 * getters. Each getter decompresses one field with zlib and decodes it as UTF-8. The session
 * callbacks keep the single session field pointing at the latest session or at null.
 */
using System.Text;
using LANRAREL.IO;

namespace LANRAREL
{
    // 客户端类
    internal class DirClient : NetClient
    {

        /// <summary>
        /// Static helpers all act on this one instance, so each ConnectTo overwrites the host, port
        /// and request flag of any earlier call.
        /// </summary>
        private static readonly DirClient instance = new DirClient();

        /// <summary>
        /// Written by ConnectTo and OnRecvProtocol and read by HasGotInfo and the getters; volatile
        /// so each read sees the most recent write.
        /// </summary>
        private volatile bool m_requesting;
        private volatile DirInfo m_dirInfo;

        public DirClient()
        {
        }

        public static DirClient GetInstance()
        {
            return instance;
        }
        /// 添加会话，每次客户端产生Session就会回调该函数
        protected internal override void OnAddSession(Session session)
        {
            // Only one session is tracked; a new session replaces the stored one.
            this.session = session;
        }

        /// 删除会话，每次断开客户端对应的Session就会执行该函数
        protected internal override void OnDelSession(Session session)
        {
            this.session = null;
        }

        /// 回收Session
        protected internal override void OnAbortSession(Session session)
        {
            this.session = null;
        }

        public override string Identification()
        {
            return "DirClient";
        }

        public Session GetSession()
        {
            return session;
        }

        public static Session ConnectTo(string hostname, int port)
        {
            GetInstance().HostName = hostname;
            GetInstance().Port = port;
            UnityEngine.Debug.LogWarning("# Connenting to dir server: " + hostname + ": " + port);

            // Raised before the connection starts, so HasGotInfo stays false until a reply
            // arrives, even if a DirInfo from an earlier request is still stored.
            GetInstance().m_requesting = true;
            return Protocol.Client(GetInstance());
        }

        public override void OnRecvProtocol(Session session, Protocol protocol)
        {
            // Any other protocol type, or a 7101 protocol that is not a DirInfo, is ignored and
            // leaves the request pending.
            if (protocol.getProtocolType() == 7101)
            {
                DirInfo info = protocol as DirInfo;
                if (info != null)
                {
                    // The session is closed once the reply is in hand. The flag is cleared only
                    // after m_dirInfo is assigned, so HasGotInfo never reports true before the
                    // info can be read.
                    Close(session);
                    m_dirInfo = info;

                    m_requesting = false;
                }
            }
        }

        public static Session RequestInfo(string host, int port)
        {
            // The poll loop is initialised before connecting, so the connection has IO processing
            // to run on.
            LANRAREL.IO.PollIO.Init();
            return ConnectTo(host, port);
        }

        public static void AbortRequest(Session session)
        {
            GetInstance().Close(session);
        }

        public bool HasGotInfo()
        {
            // Both checks are needed: during a repeat request the old info is still stored while
            // m_requesting is true.
            return !m_requesting && m_dirInfo != null;
        }

        public DirInfo Info
        {
            get
            {
                return m_dirInfo;
            }
        }

        private static string SafeGetUtf8String(byte[] data)
        {
            // Null input gives null rather than an exception, so a failed decompression reaches
            // callers as null.
            return data == null ? null : System.Text.Encoding.UTF8.GetString(data);
        }

        public string GetServerList()
        {
            // The field is read once into a local, so the array and its length come from the same
            // DirInfo even if a new reply replaces it.
            DirInfo info = m_dirInfo;
            if (info != null)
            {
                // The compressed bytes go to zlib together with their stored length cast to int,
                // and the output is decoded as UTF-8; the result is null when no info has arrived
                // yet.
                string text = SafeGetUtf8String(ZlibWrapper.uncompress(info.serverList.array(), (int)info.serverListLength));
                return text;
            }
            return null;
        }
        public string GetVersion()
        {
            DirInfo info = m_dirInfo;
            if (info != null)
            {
                // Same steps as GetServerList, applied to the version field and its length.
                return SafeGetUtf8String(ZlibWrapper.uncompress(info.version.array(), (int)info.versionLength));
            }
            return null;
        }
        public string GetVersionList()
        {
            DirInfo info = m_dirInfo;
            if (info != null)
            {
                // Same steps, applied to the patch list; the two getters below do the same for the
                // preview and switch patch lists.
                return SafeGetUtf8String(ZlibWrapper.uncompress(info.patchList.array(), (int)info.patchListLength));
            }
            return null;
        }
        public string GetVersionListExp()
        {
            DirInfo info = m_dirInfo;
            if (info != null)
            {
                return SafeGetUtf8String(ZlibWrapper.uncompress(info.patchExp.array(), (int)info.patchExpLength));
            }
            return null;
        }
        public string GetVersionListSwitch()
        {
            DirInfo info = m_dirInfo;
            if (info != null)
            {
                return SafeGetUtf8String(ZlibWrapper.uncompress(info.patchSwitch.array(), (int)info.patchSwitchLength));
            }
            return null;
        }
    }
}
