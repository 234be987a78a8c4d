using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.Net.TcpClient;
using System;
using System.Runtime.CompilerServices;

namespace FENDEVEX.Api.Future.IxvaLor
{
    /// <summary>
    /// Base for connections to trading servers. Each derived channel supplies its server choice,
    /// channel name, logging switch and current socket.
    /// </summary>
    public abstract class MLApiBase : IDisposable,IBaseApi
    {

        /// <summary>
        /// m_CurrentAddress holds the line in use and m_LastAddress the one before it. Both start
        /// as null.
        /// </summary>
        protected ServerAddressItem m_CurrentAddress = null;
        protected ServerAddressItem m_LastAddress = null;

        /// <summary>
        /// Each derived channel decides which server address to use.
        /// </summary>
        protected abstract ServerAddressItem __GetServer();

        /// <summary>
        /// Name that identifies the derived channel.
        /// </summary>
        protected abstract string ChannelName { get; }

        /// <summary>
        /// Lets each derived channel turn logging on or off on its own.
        /// </summary>
        protected abstract bool LogEnalbed();

        /// <summary>
        /// 当前socket
        /// </summary>
        protected abstract IXROREL.Net.TcpClient.MLTcpClient CurrentTcpClient { get;  }


        /// <summary>
        /// 使得当前换线无效
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void TryDisableCurrentAddress()
        {

        }


        /// <summary>
        /// 尝试更换线路
        /// </summary>
        /// <param name="server"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void TryChangeServer(ServerParams server = null)
        {

        }

        /// <summary>
        /// 当断开连接时尝试
        /// </summary>
        /// <param name="server"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void TryChangeServerWhenOffline(ServerParams server = null)
        {
            
        }



        #region 公用方法

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected ServerAddressItem GetServer()
        {
            return null;
        }


        /// <summary>
        /// 获取日志目录
        /// </summary>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected string CreateLogPath()
        {
            return null;
        }


        #endregion

        private bool isDispose = false;

        /// <summary>
        /// 是否已连接
        /// </summary>
        public bool IsLinkConnected {
            // NoInlining is set on this getter as on every method here, so each call keeps its own
            // stack frame.
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
        }



        /// <summary>
        /// 阻塞等待直至连接到服务器
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void WaitToConnected(int timeout=0)
        {
           
        }



        /// <summary>
        /// 释放相关资源
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void Dispose()
{		}

	}
}
