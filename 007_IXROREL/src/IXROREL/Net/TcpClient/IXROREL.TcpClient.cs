/*
 * Wraps a TCP client connection. The constructor resolves the host to one address and picks a
 * console or file logger. Start runs a background thread that calls the state manager's Start and
 * then blocks on AutoEvent until it is set again. The state manager reports back through the
 * internal Raise methods, which keep IsConnect, BaseIsConnected and the offline flag in step and
 * raise the public events. Received heartbeats and data bump a counter. A timer, started by the
 * first non-heartbeat Request, samples that counter to grade network quality and forces an offline
 * error after repeated silent windows.
 */
using IXROREL.Net.TcpClient.ClientState;
using IXROREL.Net.TcpClient.Protocol;
using IXROREL.TcpClient;
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace IXROREL.Net.TcpClient
{
    /// <summary>
    /// 日志工具
    /// </summary>
    internal class  ConsoleLog : ILogger
    {
        /// <summary>
        /// 日志初始化
        /// </summary>
        /// <param name="logpath">日志路径</param>
        /// <param name="logLevel">日志等级</param>
        public void Init(string logpath, LogLevel logLevel) 
        {
            // The log path is ignored here; only the minimum level is kept.
            _logLevel = logLevel;
        }

       

        
        /// <summary>
        /// Stored but not consulted by Log, so console output depends only on the level check.
        /// </summary>
        public Func<bool> Enabled { get; set; }

       
        private LogLevel _logLevel = LogLevel.Information;

        private bool CheckLevel(LogLevel logLevel)
        {
            return (int)logLevel >= (int)_logLevel;
        }

       

        public void Log(LogLevel logLevel, string message)
        {
            if (!CheckLevel(logLevel)) return;
            Console.WriteLine(logLevel.ToString() + " " + message);
        }
    }


    /// <summary>
    /// 错误信息
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// 错误类型
        /// </summary>
        public LocalError ErrorType { get; internal set; }

        /// <summary>
        /// 错误信息LocalError
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public System.Exception Exception { get; set; }
    }

    /// <summary>
    /// 外部调用的类
    /// </summary>
    /// 
    public class MLTcpClient : IDisposable
    {
        /// <summary>
        /// Created once by Start and not replaced; StartThread exits only if it reads null here.
        /// </summary>
        private Thread _thread;
        private IStateMgr _statemgr;

        /// <summary>
        /// 客户端的名字
        /// </summary>
        public string Name { get; set; }
       

        /// <summary>
        /// 是否处于离线
        /// </summary>
        private bool? m_IsOffline = null;

        /// <summary>
        /// 表示尝试重连次数，也会导致尝试切换IP次数
        /// </summary>
        public int TryConnectMaxTimes { get; set; } = 2;
        /// <summary>
        /// 表示重试次数
        /// </summary>
        internal int CurrentTriedConnectCount { get; set; } = 0;

        /// <summary>
        /// 用于连接握手
        /// </summary>
        public int ConnectingTimeout { get; set; } = 3000;

        /// <summary>
        /// 进入心跳协议期间每隔多长时间发一次
        /// </summary>
        public int HeartBeatInterval { get; set; } = 10000;

        /// <summary>
        /// 连续多少次网络低质量时，强制离线
        /// </summary>
        public int LowQualityCountAsOffline { get; set; } = 3;

        /// <summary>
        /// Shared by all instances. An empty lookup result is not kept, so GetLocalIP tries again
        /// on the next call.
        /// </summary>
        private static string _localIP { get; set; }
        /// <summary>
        /// The host is resolved before anything else, so a bad host throws ArgumentNullException
        /// before a logger or state manager exists. Logger.Init runs last, after the state manager
        /// has received the logger. A file logger drops every message unless logEnabled is supplied
        /// and returns true.
        /// </summary>
        public MLTcpClient(string host,int port,IMLLifetimeScope scope, string version, string logpath = "",
            LogLevel logLevel = LogLevel.Information,Func<bool>logEnabled=null)
        {
            if(string.IsNullOrEmpty(host))
                throw new ArgumentNullException("host", "域名解析失败。");
            string stripip;
            //1.有ip
            if(HasIp(host ,out stripip ))
            {
                Ip = IPAddress.Parse(stripip);

            }else
            {
                //2.无ip
                IPAddress ip;
                if(DnsAnlys(host ,out ip))//解析
                {
                    Ip = ip;
                }else
                {
                    throw new ArgumentNullException("host", "域名解析失败。");
                }

            }
            
            if (!string.IsNullOrEmpty(logpath))
                Logger = new WriteLog();
            else
                Logger = new ConsoleLog();
            Logger.Enabled = logEnabled;

            Port = port;
            AutoEvent = new AutoResetEvent(false);
            Version = Protocol.Version.Parse(version);
            SubMgr = new SubscrptionManager();

            // A null scope is replaced by an internal one, so the state manager always gets a
            // scope.
            if (scope == null)
                scope = new internalScope();
            _statemgr = new StateMgr(this,scope,Logger);

            Logger.Init(logpath, logLevel);
        }

        /// <summary>
        /// 重新指定域名(IP)和端口
        /// </summary>
        /// <param name="host">域名</param>
        /// <param name="port">端口</param>
        /// <param name="resetTriedCount">重置已重试次数，默认true</param>
        public void ChangeHostAndPort(string host, int port,bool resetTriedCount = true)
        {
            // Resolves exactly as the constructor does. On failure it throws before Ip or Port
            // change, so the old endpoint is kept.
            if (string.IsNullOrEmpty(host))
                throw new ArgumentNullException("host", "域名解析失败。");
            string stripip;
            //1.有ip
            if (HasIp(host, out stripip))
            {
                Ip = IPAddress.Parse(stripip);

            }
            else
            {
                //2.无ip
                IPAddress ip;
                if (DnsAnlys(host, out ip))//解析
                {
                    Ip = ip;
                }
                else
                {
                    throw new ArgumentNullException("host", "域名解析失败。");
                }

            }

            // Only the stored endpoint changes; nothing here closes or reopens a connection.
            Port = port;

            // Resetting sets the retry count back to zero. Pass false to keep the attempts already
            // counted.
            if(resetTriedCount)
            {
                CurrentTriedConnectCount = 0;
            }
        }

        /// <summary>
        /// 验证 域名中的IP
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private  bool HasIp(string value,out string ip)
        {
            //提取ip
            var rule = "((?:(?:25[0-5]|2[0-4]\\d|((1\\d{2})|([1-9]?\\d)))\\.){3}(?:25[0-5]|2[0-4]\\d|((1\\d{2})|([1-9]?\\d))))";
            Match m = Regex.Match(value, rule);
            var find = m.Success;
            if (find)
            {
                ip= m.Value;
            }else
            {
                ip = "";
            }

            return find;
        }
        /// <summary>
        /// 域名  解析成IP
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ip"></param>
        /// <returns></returns>
        private bool DnsAnlys(string url, out IPAddress ip)
        {
           
            var ptr = @"((http|https)://)*(?<domain>[^(:|/]*)";

            //提取域名
            Regex reg = new Regex(ptr, RegexOptions.IgnoreCase);
            Match m = reg.Match(url);
            string domain = m.Groups["domain"].Value;

            //得到Ip
            ip = null;
            // Any exception, including one from an empty address list, turns into false. Otherwise
            // the first address returned is used, and it may be IPv6.
            try
            {
                var host = Dns.GetHostEntry(domain);
                ip = host.AddressList[0];
                return true;
            }catch
            {
                return false;
            }
        }

        /// <summary>
        /// 引擎的日志工具
        /// </summary>
        public ILogger Logger { get; set; }

        /// <summary>
        /// 是否连上
        /// </summary>
        public bool IsConnect { get; private set; }
        /// <summary>
        /// 是否TCP连上
        /// </summary>
        public bool BaseIsConnected { get; internal set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public Protocol.Version Version { get; set; }

        /// <summary>
        /// 序列化工具接口
        /// </summary>
        public IMlSeralize Seralizer { get; set; }

        /// <summary>
        /// 远程IP
        /// </summary>
        public IPAddress Ip { get; private set; }

        /// <summary>
        /// 远程端口
        /// </summary>
        public int Port { get; private set; }
        /// <summary>
        /// 异步事件通道
        /// </summary>
        internal AutoResetEvent AutoEvent { get; private set; }

        /// <summary>
        /// 订阅者管理
        /// </summary>
        internal SubscrptionManager SubMgr { get; private set; }
        /// <summary>
        /// 网络秘钥
        /// </summary>
        internal string SecretKey { get; set; }
        /// <summary>
        /// Send writes every frame to this stream while holding m_SendLock.
        /// </summary>
        internal NetworkStream NetStream { get; set; }





        #region	MLTcpClient 上抛事件




        /// <summary>
        /// 连接出错事件。检查IP端口是否可用
        /// </summary>
        public event Action<ErrorInfo> OnConnectingFailed;

        /// <summary>
        /// 新链接 与远程IP建立连接
        /// </summary>
        public event Action OnConnect;

        /// <summary>
        /// 心跳 数据服务端的心跳
        /// </summary>
        public event Action OnHeartBeating;

        /// <summary>
        /// 远程IP主动断开连接
        /// </summary>
        public event Action OnDisconect;

        /// <summary>
        /// (无网)非法操作或信号微弱。尝试新建IP，但尚未建立新的通讯线路，
        /// </summary>
        public event Action<ErrorInfo> OnError;

        /// <summary>
        /// 网络质量评价更新-已处理：若3次都不评价，通知OnOffline
        /// </summary>
        public event Action<EnumNetQuality> OnNetQualityChanged;

        /// <summary>
        /// 离线事件
        /// </summary>
        public event Action<ErrorInfo> OnOffline;

        #endregion

        /// <summary>
        /// 内部线程激活器-ok必要方式启动线程
        /// </summary>
        /// <param name="obj"></param>
        void StartThread(object obj)
        {
            // Each pass starts the state machine and then parks. Setting AutoEvent releases one
            // pass, so it works as a restart signal for the state manager.
            while (true)
            {
                if (_thread == null)
                    return;

                _statemgr.Start();

                AutoEvent.WaitOne();
            }
        }

        internal void RaiseConnectingFailed(ErrorInfo e)
        {
            OnConnectingFailed?.Invoke(e);
        }

        internal void RaiseOffline(ErrorInfo e)
        {
            // Fires only on a transition. Null means no connection has succeeded yet, and true
            // means offline was already reported. So only the first offline after
            // SetConnectSuccessState reaches subscribers.
            if (!m_IsOffline.HasValue||m_IsOffline.Value)//避免重复触发
                return;

            m_IsOffline =true;

            OnOffline?.Invoke(e);
        }

        /// <summary>
        /// 这只是客户端的职责，MLtcp中 IsConnect您不可以直接赋值
        /// </summary>
        internal void RaiseError(ErrorInfo errorInfo)
        {
            // Only ConnectFailed tears down quality tracking: the timer stops, Break is reported
            // and offline is raised. Every error, including Invaild from Send and a null
            // errorInfo, still reaches OnError.
            if (errorInfo?.ErrorType == LocalError.ConnectFailed)
            {
                //本方法原保持异常时客户端连接状态IsConnect为True，此由引发 FSM-Requester.请设计过程结构防止异常状态溢出判断（请检视代码AddUserException）

                StopTimeoutTimer();
                NotifyNetQuality(EnumNetQuality.Break);

                RaiseOffline(errorInfo);
            }
            
            OnError?.Invoke(errorInfo);
        }

        /// <summary>
        /// Setting the offline flag to false is what re-arms RaiseOffline for the next drop.
        /// </summary>
        internal void SetConnectSuccessState()
        {
            this.BaseIsConnected = true;
            this.IsConnect = true;
            m_IsOffline = false;
        }

        /// <summary>
        /// 这只是客户端的职责，MLtcp中 IsConnect您不可以直接赋值
        /// </summary>
        internal void RaiseConnect()
        {
            // The follow-up requests run on a pool thread because the public-address lookup can
            // block on web requests. OnConnect may therefore fire before any of them is sent. Each
            // one goes through Request, so the first one starts the timeout timer.
            SetConnectSuccessState();
           
            //Zip支持插入最先机会发送
            Task.Factory.StartNew(() =>
            {
                //EnableZip

                this.Request<string>("/enablezip", "");
                this.Request<string>("/language", 
                    System.Globalization.CultureInfo.CurrentUICulture.Name);

                // This is an empty string when no address service answered with an address, and it
                // is still posted.
                string localip =GetLocalIP();
                this.Request<string>("/postip", localip);
            });

            OnConnect?.Invoke();
        }

        /// <summary>
        /// The offline flag is left as it is, so a later ConnectFailed error can still raise
        /// OnOffline once.
        /// </summary>
        internal void RaiseDisconnect()
        {
            this.BaseIsConnected = false;
            this.IsConnect = false;

            StopTimeoutTimer();

            OnDisconect?.Invoke();
        }

        #region heartbeat
        internal void RaiseHeartBeating()
        {
            
            // Heartbeats and any received data feed the same counter, which TimeoutHandle samples
            // and clears.
            lock (m_TimeoutLock)
            {
                m_HeartBeatingCount++;
            }
            OnHeartBeating?.Invoke();
        }

        //心跳应该是最先收到紧急情况的
        internal void RaiseDataReceived()
        {
            lock (m_TimeoutLock)
            {
                m_HeartBeatingCount++;
            }
        }

        /// <summary>
        /// 发送数据之前为false：超时机制失效
        /// 发送第一条数据之后：true
        /// </summary>
        internal bool NeverSentRequest
        {
            // True until the first non-heartbeat Request creates the timer, and true again after
            // StopTimeoutTimer disposes it.
            get { return m_TimeoutTimer == null; }
        }

        /// <summary>
        /// Activity seen in the current window. Receive callbacks write it and the timer thread
        /// reads and clears it, always under m_TimeoutLock.
        /// </summary>
        int m_HeartBeatingCount = 0;
        /// <summary>
        /// Consecutive silent windows; only TimeoutHandle reads or changes it.
        /// </summary>
        int m_TimeoutCount = 0;
        object m_TimeoutLock = new object();


        System.Threading.Timer m_TimeoutTimer = null;
        void StartTimeoutTimer()
        {
            // Only the first call creates the timer; later requests leave the running schedule
            // alone.
            if (m_TimeoutTimer == null)
            {
                // With the default HeartBeatInterval of 10000, the window is 30000 ms. The first
                // check comes at 12000 + 30000 = 42000 ms and later ones every 30000 ms. Starting
                // also reports High, so quality begins as good.
                int delay = HeartBeatInterval * 3;

                //(为了做网速测试，强制初始化HeartBeat的Schedule应对频繁开启现象)
                int futureoffset = 12000 + delay;
                m_TimeoutTimer = new Timer(TimeoutHandle, null, futureoffset, delay);//3次心跳

                NotifyNetQuality(EnumNetQuality.High);

            }
        }
        void StopTimeoutTimer()
        {
            if (m_TimeoutTimer == null)
                return;

            m_TimeoutTimer.Dispose();
            m_TimeoutTimer = null;
        }

        #region 暂停网络质量检查


        //暂停网络质量检查
        public void PauseNetCheck()
        {
            // Each call restarts the 12-second pause from now.
            lock (m_PauseNetCheckLock)
            {
                m_IsPausedNetCheck = true;
                m_LastPauseNetCheckTime = DateTime.Now;
            }
        }
        bool IsPausedNetCheck()
        {
            lock (m_PauseNetCheckLock)
            {
                if (m_IsPausedNetCheck)
                {
                    //当超过 12s后， 解除暂停
                    //NOTE: 12000 < HeartBeat.Interval*3 < ms.Offset
                    if (Math.Abs((DateTime.Now - m_LastPauseNetCheckTime).TotalMilliseconds) > 12 * 1000)
                    {
                        m_IsPausedNetCheck = false;
                    }
                }
                return m_IsPausedNetCheck;
            }
        }

        DateTime m_LastPauseNetCheckTime = DateTime.MinValue;
        bool m_IsPausedNetCheck = false;
        object m_PauseNetCheckLock = new object();

        #endregion
        /// <summary>
        /// Runs on a timer thread once per window. A paused tick reports High and returns before
        /// taking the snapshot. Activity during the pause therefore carries into the next window,
        /// and the silent-window streak is kept.
        /// </summary>
        void TimeoutHandle(object obj)
        {
            //判断 暂停期间
            if (IsPausedNetCheck())
            {
                //若在防御维护，则认为是网络超速
                NotifyNetQuality(EnumNetQuality.High);//此时不会断线
                return;
            }

            //**************************
            //以下是 HeartBeat Count同步机制  

            int count;
            // Reading and resetting happen together under the lock, so no increment made between
            // them is lost.
            lock (m_TimeoutLock)
            {
                count = m_HeartBeatingCount;
                m_HeartBeatingCount = 0;
            }
            //**************************


           
            //三次心跳逗留期间没有任何数据请求响应: 
            if (count <= 0)
            {
                //超时机制
                NotifyNetQuality(EnumNetQuality.Low);
                // With the default LowQualityCountAsOffline of 3 and 30000 ms windows, about 90 s
                // without heartbeat or data forces the timeout error. Any active window resets the
                // streak.
                m_TimeoutCount++;
                //三次超时，认为连接超时
                if (m_TimeoutCount >= LowQualityCountAsOffline)
                {
                    m_TimeoutCount = 0;
                    RaiseErrorByTimeout();
                    //当通知用户掉线后，此Timeout机制失效
                    //但是客户端无重连机制，若断线会出现无心跳请求的问题
                    //被迫，客户端启动之后，一定要有数据请求，否则会波动Timeout机制
                }
            }
            else
            {
                m_TimeoutCount = 0;

                // One event in a window grades Middle and two or more grade High. For example, a
                // count of 3 reports High.
                if (count == 1)//当期间发生1此数据交互时
                    NotifyNetQuality(EnumNetQuality.Middle);
                else//当期间发生1次以上时
                    NotifyNetQuality(EnumNetQuality.High);
            }

        }

        /// <summary>
        /// Goes through RaiseError, so the timer stops, Break and offline are reported and OnError
        /// fires. It then calls ReStart on the Init state.
        /// </summary>
        void RaiseErrorByTimeout()
        {
            ErrorInfo info = new ErrorInfo();
            info.ErrorType = LocalError.ConnectFailed;
            info.ErrMsg = "连接超时 connect failed";
            RaiseError(info);

            _statemgr.GetState(ClientState.ClientState.Init).ReStart();
       

        }

        EnumNetQuality? m_LastNetQuality=null ;
        void NotifyNetQuality(EnumNetQuality quality)
        {
            // Only changes are raised. The first report after construction always fires, and
            // repeats of the same grade are dropped.
            if (!m_LastNetQuality.HasValue||m_LastNetQuality.Value!=quality)
            {
                m_LastNetQuality = quality;
                RaiseNetQualityChanged(quality);
            }
        }

        internal void RaiseNetQualityChanged(EnumNetQuality quality)
        {
            OnNetQualityChanged?.Invoke(quality);
        }

        #endregion

        /// <summary>
        /// 启动TCP 子线程， 包含连接--通知连接--接受数据--心跳--以及接受指令--断开四个步骤
        /// </summary>
        public void Start()
        {
            // Every request is serialized with Seralizer, so it must be assigned first. A second
            // Start reuses the already started thread, and Thread.Start then throws
            // ThreadStateException.
            if (Seralizer == null) throw new ArgumentNullException("must be set Seralizer");
            if (_thread == null)
            {
                _thread = new Thread(new ParameterizedThreadStart(StartThread)) { IsBackground = true };
            }//创建线程
            _thread.Start();

            Logger?.LogTrace("已启动Socket线程");
        }

        /// <summary>
        /// 订阅 【EventHandler】
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="THandler"></typeparam>
        public void Subscrption<T, THandler>(bool encrypt=true) where THandler : IEventHandler<T>
        {
            SubMgr.Subscrption<T, THandler>(encrypt);
        }


        /// <summary>
        /// 接受服务端发来的Event的时候， 序列化会按照服务端的ModelName来反射EventModel的类型。
        ///通过下面的方法可以建立服务端ModelName到本地ModelName的映射
        /// </summary>
        /// <param name="func"></param>
        public void RegisterServerModelNameToLocalModelName(Func<string, string> func)
        {
            SubMgr.RegisterServerEventNameToLocalEventName(func);
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uri"></param>
        /// <param name="t"></param>
        public void Request<T>(string uri, T t)
        {
            //此条件是为了避免第一次心跳在数据请求之前发送，导致连续两次心跳没有数据请求，引起Timeout
            if(uri != "/heartbeat" )//消息类型 “/heartbeat”
            {
                //发送第一条网络数据
                StartTimeoutTimer();
            }
            // Each request takes the client's Version and Seralizer as they are at the time of the
            // call.
            MLRequest<T> req = new MLRequest<T>(uri, t) { Version = Version, Seralize = Seralizer};
            Send<T>(req);
        }

        /// <summary>
        /// 客户端发送数据之前
        /// //1. 服务器地址是否使用宽带，是否连接服务器
        /// //2. 服务器密钥是否设置
        /// 如果异常统统抛弃这个请求
        /// </summary>
        /// <param name="req"></param>
        private readonly object m_SendLock = new object();

        /// <summary>
        /// When not connected, the request is logged and dropped, and an Invaild error goes only to
        /// OnError, without the offline path. The message tells apart a TCP link whose session is
        /// not ready from having no TCP link at all.
        /// </summary>
        void Send<T>(MLRequest<T> req)
        {
            // The ConnectFailed default is used only when serialization or the write throws;
            // RaiseError then stops the timer and raises offline.
            ErrorInfo error = new ErrorInfo() { ErrorType = LocalError.ConnectFailed, ErrMsg = "网络异常" };

            if (!IsConnect )
            {
                error.ErrorType = LocalError.Invaild;
                if (BaseIsConnected)
                    error.ErrMsg = "链接未就绪，请稍候再试！";
                else  //eg: net breaking
                    error.ErrMsg = "链接尚未建立，请稍候再试";

                Logger?.LogError("error：" + error.ErrMsg + "。send uri=" + req.Uri + " type=" + typeof(T).FullName);

                RaiseError(error);
                return;
            }
            try
            {
                Logger?.LogInformation("send uri=" + req.Uri + " type=" + typeof(T).FullName);
                // ToBytes runs outside the lock, so concurrent senders serialize in parallel and
                // only the write is held under the lock.
                byte[] cc = req.ToBytes(SecretKey);
                Logger?.LogTrace("send data is:" + GetBytescc(cc));

                // A failed write is reported as ConnectFailed and the request is discarded, not
                // retried. Writes from several threads are serialized so frames never interleave.
                lock (m_SendLock)
                    NetStream.Write(cc, 0, cc.Length);
            }
            catch (Exception ex)
            {
                Logger?.LogError(ex, "Send Error");
                RaiseError(error);//清除Session - 断开连接
            }
        }

        /// <summary>
        /// Cleanup is handed to the Init state's Close.
        /// </summary>
        public void Dispose()
        {
            Logger?.LogInformation("Dispose");
            //close all
            _statemgr.GetState(ClientState.ClientState.Init).Close();
        }
        /// <summary>
        /// Hex dump for trace logging, with two lowercase digits per byte: { 0x0A, 0xFF } becomes
        /// "0aff".
        /// </summary>
        private static string GetBytescc(byte[] cc)
        {
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            System.Text.StringBuilder hex = new System.Text.StringBuilder(cc.Length * 2);
            foreach (byte b in cc)
            {
                hex.AppendFormat("{0:x2}", b);
            }
            string strMsg = hex.ToString();
            return strMsg;
        }


        #region MyIp
        private static string GetLocalIP()
        {
            // Double-checked cache: the unlocked read serves the common case, and the second check
            // inside the lock keeps concurrent callers from each querying the web services.
            if (!string.IsNullOrEmpty(_localIP))
            {
                return _localIP;
            }
            lock (lockObj)
            {
                if (!string.IsNullOrEmpty(_localIP))
                {
                    return _localIP;
                }
                else
                {
                    try
                    {
                        _localIP = GetStrIp();
                        return _localIP;
                    }
                    catch (Exception ex)
                    {
                        return "";
                    }
                }
            }
        }

        private static object lockObj = new object();

        /// <summary>
        /// 公网IP查询地址，取自配置 PublicIpUrls（以 ; 分隔），按顺序尝试
        /// </summary>
        public static string[] PublicIpUrls { get; set; } = (System.Configuration.ConfigurationManager.AppSettings["PublicIpUrls"] ?? "")
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Tries each configured URL in order and returns the first body that is exactly an IPv4
        /// address. With no URLs or no valid answer it returns an empty string.
        /// </summary>
        private static string GetStrIp()
        {
            foreach (string url in PublicIpUrls)
            {
                string serverIp = GetHtml(url, "utf-8");
                if (IsIP(serverIp))
                {
                    return serverIp;
                }
            }
            return "";
        }

        private static string GetHtml(string url, string encoding)
        {
            string result = string.Empty;
            try
            {
                // Each download waits at most 5000 ms for the response and for each read.
                using (WebClientPro client = new WebClientPro(5000))
                {
                    Encoding encode = Encoding.GetEncoding(encoding);
                    client.Headers.Add("User-Agent", "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/68.0.3440.84 Safari/537.36");
                    client.UseDefaultCredentials = false;
                    Byte[] pageData = client.DownloadData(url);
                    result = encode.GetString(pageData);
                }
            }
            catch (Exception ex)
            {
                // Failures return a message instead of throwing. That text never matches IsIP, so
                // GetStrIp moves on to the next URL.
                return "访问 " + url + " 失败，请检查网络配置";
            }


            return result;
        }

        private static bool IsIP(string ip)
        {
            // Anchored, so the whole text must be a dotted quad with each part from 0 to 255.
            // Other text around it fails, except a single trailing newline, which $ allows.
            return Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }
        # endregion
    }


    public class WebClientPro : WebClient
    {
        public int Timeout { get; set; }

        public WebClientPro(int timeout = 5000)
        {
            this.Timeout = timeout;
        }

        /// <summary>
        /// Applies Timeout, in milliseconds, to both the response wait and stream reads. The cast
        /// requires the address to produce an HttpWebRequest, as http and https do.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri address)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            return request;
        }
    }

    public class IpInfo
    {
        public string type { get; set; }
        public string text { get; set; }
        public string cnip { get; set; }
    }

    public class ResIP
    {
        public string code { get; set; }
        public string msg { get; set; }
        public IpInfo ipInfo { get; set; }
    }
}
