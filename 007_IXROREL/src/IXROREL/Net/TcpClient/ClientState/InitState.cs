/*
 * Opens the TCP connection, runs the receive loop and performs a key exchange before handing the
 * client over to the heartbeat state. Start calls BeginConnect, which connects with a timeout,
 * starts an asynchronous read and sends /ssl_pub; a failure increments the client's retry counter
 * and waits before returning. Each completed read goes through Process, which parses responses
 * from a shared BufferManager. It answers the ssl_pub reply with a generated key sent to
 * /createkey, and on the createkey reply it switches the manager to HeartBeating. Other events go
 * to a ResponseAsyncHandler whose callback, ProcessEvent, decodes them and dispatches them to
 * subscribed handlers; internalScope creates those handler instances by reflection.
 */
using IXROREL.Net.TcpClient.Encrypt;
using IXROREL.Net.TcpClient.Protocol;
using IXROREL.TcpClient.ClientState;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;

namespace IXROREL.Net.TcpClient.ClientState
{
    //异步连接，数据通讯,数据解码，解密
    class InitState : IState
    {
        /// <summary>
        /// The manager that owns this state; every client-level counter, event and setting is
        /// reached through its Client.
        /// </summary>
        IStateMgr _statemgr;
        /// <summary>
        /// Stream of the current connection; null before connecting and after Close, and also
        /// published as Client.NetStream.
        /// </summary>
        NetworkStream _stream;
        System.Net.Sockets.TcpClient _client;
        IMLLifetimeScope scope_fac;
        private readonly string scopename = "ml_tcpclient_scope";
        /// <summary>
        /// Guards BeginConnect and ReceiveCallBack; End is set only by IState.Close and blocks any
        /// later connect.
        /// </summary>
        private ConnectState m_ConnectState = ConnectState.Init;
        /// <summary>
        /// Session key created in ProcessSSLPub; it becomes the client's SecretKey when createkey
        /// succeeds and is cleared by Close.
        /// </summary>
        private string _deskey;
        /// <summary>
        /// Created lazily from _deskey and reused for every encrypted event; reset whenever the key
        /// changes or the connection closes.
        /// </summary>
        private ICryptoTransform m_DesDecryptor = null;
        /// <summary>
        /// Per-lowercase-event-name count of successful responses, used only in the log line; Close
        /// does not clear it, so counts span reconnects.
        /// </summary>
        readonly Dictionary<string, int> eventCount;
        ResponseAsyncHandler<ResponseMeta> m_GeneralRespHandler;

        public InitState(IStateMgr mgr, IMLLifetimeScope scope)
        {
            eventCount = new Dictionary<string, int>();
            _statemgr = mgr;
            scope_fac = scope;
        }

        public System.ILogger Logger => _statemgr.Client.Logger;

        public void Start()
        {
            BeginConnect();
        }

        /// <summary>
        /// Makes one connection attempt, blocking the calling thread for up to ConnectingTimeout; a
        /// failed attempt also sleeps for the backoff before returning.
        /// </summary>
        void BeginConnect()
        {
            // Start is a no-op after IState.Close (End) and while an attempt is pending or live;
            // Init, Failed and Closed allow a new attempt.
            if (m_ConnectState == ConnectState.End)
                return;
            if (m_ConnectState == ConnectState.Connecting ||
                m_ConnectState == ConnectState.Connected)
                return;

            m_ConnectState = ConnectState.Connecting;
            //创建无效的端口号的TcpClient实例 
            //表示对IP地址和端口号没有设定值。
            if (_client == null)
                _client = new System.Net.Sockets.TcpClient();

            _client.ReceiveBufferSize = 40960;
            //因为端口号没有设置，所以该客户端是无效的
            //客户端与任何远置主机之间不会形成网络连接。
            if (_client.Connected)
                return;

            System.IAsyncResult async = null;
            string errmsg;
            bool status;
            try
            {
                // An exception thrown by BeginConnect is swallowed, so async stays null and the
                // attempt is reported as having failed to begin rather than as a timeout.
                async = _client.BeginConnect(_statemgr.Client.Ip, _statemgr.Client.Port, null, null);
                this.Logger?.LogInformation("连接：" + "客户端连接地址" + _client?.Client?.LocalEndPoint?.ToString() + "  服务端连接地址：" + _statemgr?.Client?.Ip?.ToString() + ":" + (_statemgr?.Client?.Port).ToString());
            }
            catch
            { }

            errmsg = "";
            // WaitOne returns false when the timeout elapses first; EndConnect below can still
            // fail and turn status back to false.
            status = async == null ? false : async.AsyncWaitHandle.WaitOne(_statemgr.Client.ConnectingTimeout);

            if (status)
            {
                try
                {
                    _client.EndConnect(async);
                }
                catch (System.Exception ex)
                {
                    status = false;
                    errmsg = ex.Message;
                }
            }
            else
            {
                if (async == null)
                    errmsg = "开始连接失败";
                else
                    errmsg = "超时";
            }


            // On success the retry counter resets, so the next failure starts the backoff again
            // from one second.
            if (status)
            {
                //重连尝试等于0
                _statemgr.Client.BaseIsConnected = true;
                _statemgr.Client.CurrentTriedConnectCount = 0;

                // SetReceive starts the receive loop on the new stream; the /ssl_pub request then
                // opens the key exchange, whose reply Process handles.
                _stream = _statemgr.Client.NetStream = _client.GetStream();
                SetReceive(null);
                this.Send("/ssl_pub", "");
                m_ConnectState = ConnectState.Connected;
            }
            else
            {
                // The failed TcpClient is discarded, so the next BeginConnect creates a fresh one.
                _client?.Close();
                _client = null;
                m_ConnectState = ConnectState.Failed;

                Logger?.LogError("与服务器的连接建立失败," + errmsg);

                _statemgr.Client.CurrentTriedConnectCount++;
                _statemgr.Client.RaiseError(new ErrorInfo()
                {
                    ErrorType = LocalError.ConnectFailed,
                    ErrMsg = string.Format(" connect failed , try again in {0} time", (_statemgr.Client.CurrentTriedConnectCount))
                });

                // The counter only resets on success, so after reaching TryConnectMaxTimes every
                // further failure raises ConnectingFailed again; nothing here stops later
                // attempts.
                if (_statemgr.Client.CurrentTriedConnectCount >= _statemgr.Client.TryConnectMaxTimes)
                {
                    _statemgr.Client.RaiseConnectingFailed(new ErrorInfo()
                    {
                        ErrorType = LocalError.ConnectFailed,
                        ErrMsg = "无法连接到服务器，已超出重试次数"
                    });
                }
                //间隔N秒后 再次尝试
                int sleepsecond = _statemgr.Client.CurrentTriedConnectCount > 120 ? 120 : _statemgr.Client.CurrentTriedConnectCount;
                // The wait lasts one second per failed attempt, capped at 120: the third failure
                // waits 3 s and the 200th waits 120 s; AutoEvent is then set.
                _statemgr.Client.AutoEvent.WaitOne(sleepsecond * 1000);
                _statemgr.Client.AutoEvent.Set();
            }
        }

        /// <summary>
        /// Passing null starts a fresh buffer, which drops any unparsed bytes; Process passes the
        /// current buffer only when it needs more body bytes.
        /// </summary>
        void SetReceive(BufferManager buffer)
        {
            if (buffer == null)
                buffer = new BufferManager();
            if (buffer.OffSzie == 0)
                buffer.Expand();
            try
            {
                // Reads at the buffer's Offset for OffSzie bytes, growing the buffer first when
                // OffSzie is zero; the buffer rides along as the async state. On an exception
                // nothing is rescheduled, so the loop stops after logging.
                _stream.BeginRead(buffer.Buffer, buffer.Offset, buffer.OffSzie, (oe) => ReceiveCallBack(oe), buffer);
            }
            catch (System.IO.IOException ex)
            {
                Logger?.LogError(ex, "IOException when SetReceive");
            }
            catch (System.Exception ex)
            {
                Logger?.LogError(ex, "error when SetReceive");
            }
        }

        void ReceiveCallBack(System.IAsyncResult oe)
        {
            // Reads completing after the state leaves Connected are dropped without calling
            // EndRead.
            if (m_ConnectState != ConnectState.Connected)
                return;
            try
            {
                int count = _stream.EndRead(oe);
                Logger?.LogTrace("receive " + count + " bytes data");
                // A zero-byte read means the peer closed the stream, so the client goes through
                // disconnect and back to Init.
                if (count == 0)
                {
                    ServerClose();
                    return;
                }
                BufferManager buffer = oe.AsyncState as BufferManager;
                // Offset marks the end of received data; Process parses from Position up to it.
                buffer.Offset += count;
                if (oe.IsCompleted)
                {
                    Process(buffer);
                }
            }
            catch (System.IO.IOException ex)
            {
                // An I/O failure is reported as ConnectFailed and treated like a server close.
                Logger?.LogError(ex, "IOException when ReceiveCallBack");
                ErrorInfo err = new ErrorInfo()
                {
                    ErrorType = LocalError.ConnectFailed,
                    Exception = ex,
                    ErrMsg = ex.Message,
                };
                _statemgr?.Client?.RaiseError(err);
                ServerClose();
            }
            catch (System.Exception ex)
            {
                Logger?.LogError(ex, "error when ReceiveCallBack");
                // Other exceptions after a close or shutdown are only logged; otherwise they are
                // raised as UserException and reading resumes with a fresh buffer.
                if (m_ConnectState == ConnectState.Closed ||
                    m_ConnectState == ConnectState.End)
                    return;
                ErrorInfo err = new ErrorInfo()
                {
                    ErrorType = LocalError.UserException,
                    ErrMsg = ex.Message,
                    Exception = ex,
                };
                _statemgr.Client.RaiseError(err);

                //继续下次读取
                SetReceive(null);
            }
        }
        /// <summary>
        /// Handles a dropped connection: raises Disconnect, tears down the socket, makes Init
        /// current again, then after one second sets AutoEvent.
        /// </summary>
        void ServerClose()
        {
            _statemgr.Client.RaiseDisconnect();
            m_ConnectState = ConnectState.Closed;
            Close();
            //连接关闭后 转为初始状态
            _statemgr.SetState(ClientState.Init);
            System.Threading.Thread.Sleep(1000);
            _statemgr.Client.AutoEvent.Set();
        }

        /// <summary>
        /// Releases the socket and stream, clears the session key and decryptor, and closes the
        /// event queue so GetGeneralRespHandler builds a new one.
        /// </summary>
        void Close()
        {
            if (_client != null)
                _client.Close();

            if (_stream != null)
                _stream.Close();
            if (_statemgr.Client.NetStream != null)
                _statemgr.Client.NetStream.Close();


            _statemgr.Client.NetStream = null;
            _stream = null;
            _client = null;
            _deskey = "";
            m_DesDecryptor = null;
            m_GeneralRespHandler?.Close();
            m_GeneralRespHandler = null;
        }
        /// <summary>
        /// Parses one response from buffer.Position to buffer.Offset and then either keeps reading
        /// or recurses on the remaining bytes.
        /// </summary>
        void Process(BufferManager buffer)
        {
            // The byte count passed is the unparsed span: with Position 0 and Offset 150, it
            // parses 150 bytes.
            ResponseMeta meta = MLProtocolAnalysis.GetResponse(buffer.Buffer, buffer.Position, buffer.Offset - buffer.Position, Logger);

            ErrorInfo err = new ErrorInfo()
            {
                ErrorType = meta.ErrorType,
            };
            // A partial message keeps the same buffer, so the next read appends after Offset and
            // parsing retries from the same Position.
            if (meta.ErrorType == LocalError.WaitBody)
            {
                SetReceive(buffer);
            }
            else if (meta.ErrorType != LocalError.Success)
            {
                // Unparseable data is reported and discarded by starting over with a new buffer.
                err.ErrMsg = meta.ErrorType == LocalError.Invaild ? "无法分析服务器响应数据" : "未知错误";
                _statemgr.Client.RaiseError(err);
                SetReceive(null);
            }
            else
            {
                // A non-Success status is reported with its Description text; for InternalError
                // the response body itself becomes the message and the type becomes Invaild.
                if (meta.Status != MLResponseStatusCode.Success)
                {
                    Logger.Log(LogLevel.Information, "Process：" + meta.Status.GetEnumDesc());
                    err.ErrMsg = meta.Status.GetEnumDesc();
                    if (meta.Status == MLResponseStatusCode.InternalError)
                    {
                        err.ErrorType = LocalError.Invaild;
                        err.ErrMsg = MLProtocolAnalysis.Encode.GetString(meta.Data.Array, meta.Data.Offset, meta.Data.Count);
                    }
                    _statemgr.Client.RaiseError(err);
                    SetReceive(null);
                }
                else
                {
                    // Event names are matched in lower case here, while ProcessEvent looks up
                    // subscribers with the name as received.
                    string eventname = meta.EventName.ToLower();
                    eventCount.TryGetValue(eventname, out int count);
                    count++;
                    eventCount[eventname] = count;
                    this.Logger.LogInformation(string.Format("Time:{0} ConnectName:{1} Process name：{2} with count= {3}", System.DateTime.Now, _statemgr?.Client?.Name, eventname, count.ToString()));

                    // heartbeat, ssl_pub and createkey are handled inline; every other event is
                    // queued to the async handler and then DataReceived is raised.
                    if (eventname == ("heartbeat"))
                    {
                        _statemgr.Client.RaiseHeartBeating();
                    }
                    else if (eventname == ("ssl_pub"))
                    {
                        ProcessSSLPub(meta);
                    }
                    else if (eventname == "createkey")
                    {
                        ProcessSSLCreateOk(meta);
                    }
                    else
                    {
                        GetGeneralRespHandler().ProcessAsync(meta);
                        _statemgr.Client.RaiseDataReceived();
                    }

                    // NextResponse holds bytes received after this message; with Offset 150 and 50
                    // remaining bytes, Position becomes 100 and the next message is parsed in
                    // place.
                    if (meta.NextResponse.Count > 0)
                    {
                        buffer.Position = buffer.Offset - meta.NextResponse.Count;
                        Process(buffer);
                    }
                    else
                        SetReceive(null);
                }
            }
        }

        /// <summary>
        /// Creates the queue on first use and again after it has been closed, with ProcessEvent as
        /// its callback.
        /// </summary>
        private ResponseAsyncHandler<ResponseMeta> GetGeneralRespHandler()
        {
            if (this.m_GeneralRespHandler == null || this.m_GeneralRespHandler.IsClosed)
            {
                this.m_GeneralRespHandler = new ResponseAsyncHandler<ResponseMeta>(this.ProcessEvent);
            }
            return this.m_GeneralRespHandler;
        }

        /// <summary>
        /// Final step of the key exchange: the key is published, the manager moves to HeartBeating,
        /// AutoEvent is set and Connect is raised.
        /// </summary>
        private void ProcessSSLCreateOk(ResponseMeta meta)
        {
            _statemgr.Client.SecretKey = _deskey;
            _statemgr.Client.SetConnectSuccessState();

            _statemgr.SetState(ClientState.HeartBeating);
            _statemgr.Client.AutoEvent.Set();
            _statemgr.Client.RaiseConnect();
        }

        /// <summary>
        /// The response body is the server's public key, decoded with MLProtocolAnalysis.Encode.
        /// </summary>
        private void ProcessSSLPub(ResponseMeta meta)
        {
            string pubkey = MLProtocolAnalysis.Encode.GetString(meta.Data.Array, meta.Data.Offset, meta.Data.Count);
            // Takes the first 24 of the 32 hex characters of a new GUID as the key.
            _deskey = System.Guid.NewGuid().ToString().Replace("-", "").Substring(0, 24);
            // Clearing the decryptor makes ProcessEvent build a new one from the new key.
            m_DesDecryptor = null;
            byte[] desbytes = RsaHelper.RasSign(_deskey, pubkey);
            this.Send("/createkey", desbytes);
        }

        /// <summary>
        /// For each subscriber of the event, decrypts the body when that subscriber is marked
        /// IsEncrypt, then decompresses and deserializes it to the registered event type and
        /// invokes the handler through reflection.
        /// </summary>
        void ProcessEvent(ResponseMeta meta)
        {
            var subinfos = _statemgr.Client.SubMgr.GetHandlers(meta.EventName);
            // Each subscriber gets its own copy and its own deserialized object; a failure in one
            // is raised as UserException and the rest still run.
            foreach (var subinfo in subinfos)
            {
                try
                {
                    var eventType = _statemgr.Client.SubMgr.GetEventTypeByName(meta.EventName);
                    byte[] content;
                    if (subinfo.IsEncrypt)
                    {
                        if (m_DesDecryptor == null)
                            m_DesDecryptor = DesHelper.CreateDecryptor(_deskey);
                        content = m_DesDecryptor.TransformFinalBlock(meta.Data.Array, meta.Data.Offset, meta.Data.Count);
                    }
                    else
                    {
                        content = new byte[meta.Data.Count];
                        System.Buffer.BlockCopy(meta.Data.Array, meta.Data.Offset, content, 0, meta.Data.Count);
                    }
                    content = ZipHelper.Decompress(content);
                    object eventarg = _statemgr.Client.Seralizer.DeSeralize(content, eventType);
                    // The handler object is resolved through scope_fac using the fixed scope name.
                    object eventhandlerObj = SubInfo.GetInstance_HandlerType(subinfo.HandlerType, scope_fac, scopename);
                    SubInfo.GetMethod_Handler(subinfo.HandlerType, eventType).Invoke(eventhandlerObj, new object[] { eventarg });               
                }
                catch (System.Exception ex)
                {
                    Logger.LogError(ex, "ProcessEvent异常");
                    ErrorInfo err = new ErrorInfo()
                    {
                        ErrorType = LocalError.UserException,
                        ErrMsg = ex?.GetBaseException()?.Message,
                        Exception = ex
                    };
                    _statemgr.Client.RaiseError(err);
                }
            }
        }

        public void StateChanged()
        {
            Logger?.LogTrace("StateChanged：" + _statemgr.Client.Ip?.ToString() + " 端口：" + _statemgr.Client.Port.ToString());
        }

        /// <summary>
        /// Writes synchronously on the caller's thread; a failure only raises a ConnectFailed error
        /// and does not close or reconnect.
        /// </summary>
        void Send<T>(string uri, T t)
        {
            try
            {
                Logger?.LogInformation("send uri=" + uri + " type=" + t.GetType().FullName);
                MLRequest<T> request = new MLRequest<T>(uri, _statemgr.Client.Version, t);
                byte[] bytes = request.ToBytes();
                _stream.Write(bytes, 0, bytes.Length);
            }
            catch (System.Exception ex)
            {
                Logger.LogError(ex, "Send Error");
                ErrorInfo err = new ErrorInfo()
                {
                    ErrorType = LocalError.ConnectFailed,
                    ErrMsg = ex.Message,
                };
                _statemgr.Client.RaiseError(err);
            }
        }
        /// <summary>
        /// A restart is a full server-close path: Disconnect is raised, Init becomes current and
        /// AutoEvent is set.
        /// </summary>
        void IState.ReStart()
        {
            ServerClose();
        }
        /// <summary>
        /// Closes for good: End makes any later Start a no-op and makes pending reads return
        /// without processing.
        /// </summary>
        void IState.Close()
        {
            _statemgr.Client.RaiseDisconnect();
            m_ConnectState = ConnectState.End;
            Close();
        }

        /// <summary>
        /// Init → Connecting → Connected or Failed; Connected → Closed on a drop; any state → End
        /// on IState.Close.
        /// </summary>
        public enum ConnectState
        {
            Init,

            Connecting,

            Connected,

            Closed,

            Failed,

            End
        }
    }


    /// <summary>
    /// 一个无任何私有依赖的容器实现,推荐通过IOC来实现
    /// </summary>
    public class internalScope : IMLLifetimeScope
    {


        /// <summary>
        /// No nested scope is created; the same object is returned and its empty Dispose does
        /// nothing.
        /// </summary>
        public IMLLifetimeScope BeginLifetimeScope(string scopename)
        {
            return this;
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Builds a new instance on every call; Activator.CreateInstance needs a public
        /// parameterless constructor and throws otherwise.
        /// </summary>
        public object ResolveOptional(System.Type handler)
        {
            var instance = System.Activator.CreateInstance(handler);
            return instance;
        }
    }


}
