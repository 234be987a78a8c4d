/*
 * Keeps a current and a previous server address, builds a TCP client whose container resolves this
 * instance as the response handler, and offers connect, wait, line-switch and dispose operations.
 * GetServer is the one place that asks the subclass's address source and rotates the current and
 * last addresses; CreateTcpClient and TryChangeServer both go through it. Subclasses supply the
 * address source, channel name, log switch and the client property, and Connect and
 * TryChangeServer skip their work while that property is null. Dispose sets a flag that blocks
 * Connect and ends WaitToConnected.
 */
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade;
using IXROREL.Net.TcpClient;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Autofac;
using FENDEVEX.TradeApi.Future.IxvaLor;

namespace FENDEVEX.Api.Future.IxvaLor
{
    public abstract class MLApiBase : IDisposable,IBaseApi
    {

        protected ServerAddressItem m_CurrentAddress = null;
        protected ServerAddressItem m_LastAddress = null;

        protected abstract ServerAddressItem __GetServer();

        protected abstract string ChannelName { get; }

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
            // Only flags the item; the address changes only when __GetServer later returns a
            // different item.
            if (m_CurrentAddress != null)
                m_CurrentAddress.Disabled = true;
        }


        /// <summary>
        /// 尝试更换线路
        /// </summary>
        /// <param name="server"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void TryChangeServer(ServerParams server = null)
        {
            var client = CurrentTcpClient;
            // GetServer runs before the client null check, so the current and last addresses can
            // rotate even when no client exists yet.
            var address = GetServer()?.Address;
            if (client != null && address != null)
                client.ChangeHostAndPort(address.Host, address.Port);
        }

        /// <summary>
        /// 当断开连接时尝试
        /// </summary>
        /// <param name="server"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void TryChangeServerWhenOffline(ServerParams server = null)
        {
            // Disabling comes first so the lookup in TryChangeServer sees the current line already
            // flagged.
            TryDisableCurrentAddress();
            TryChangeServer(server);
        }



        #region 公用方法

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected ServerAddressItem GetServer()
        {
            var server = __GetServer();
            // Reference comparison: with current A, a result of B sets last to A and current to B;
            // returning B again leaves both unchanged.
            if (server != null && server != m_CurrentAddress)
            {
                m_LastAddress = m_CurrentAddress;
                m_CurrentAddress = server;
            }
            return server;
        }


        /// <summary>
        /// 获取日志目录
        /// </summary>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected string CreateLogPath()
        {
            // Gives the application base directory, then Logs, then the channel name as the last
            // folder.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", ChannelName);
        }

        /// <summary>
        /// 客户端协议版本
        /// </summary>
        protected const string cst_ClientVersion = "1.0.0.0";

        private MLLifetimeScope m_Scope;

        /// <summary>
        /// 按当前线路创建连接。应答的处理器就是本实例：MLTcpClient 按处理器类型解析并按类型缓存实例，
        /// 所以每种API在进程内只应有一个实例。
        /// </summary>
        protected MLTcpClient CreateTcpClient()
        {
            var address = GetServer()?.Address;
            if (address == null)
                throw new InvalidOperationException(ChannelName + " 服务器地址未配置");

            var builder = new ContainerBuilder();
            // Registered under the concrete subclass type, so resolving that handler type returns
            // this instance; ExternallyOwned keeps the container from disposing it.
            builder.RegisterInstance((object)this).As(GetType()).ExternallyOwned();
            // MLLifetimeScope never disposes the container passed to its constructor, only the
            // child scopes it begins.
            m_Scope = new MLLifetimeScope(builder.Build());

            return new MLTcpClient(address.Host, address.Port, m_Scope, cst_ClientVersion, CreateLogPath(), LogLevel.Information, LogEnalbed)
            {
                Name = ChannelName,
                Seralizer = new ProtobufSeralizer()
            };
        }

        private bool m_Started;

        /// <summary>
        /// 开始连接服务器（断线后由 MLTcpClient 自动重连）
        /// </summary>
        public void Connect()
        {
            var client = CurrentTcpClient;
            // m_Started makes Connect one-shot, so a later call does nothing even after a
            // disconnect.
            if (client == null || m_Started || isDispose)
                return;
            m_Started = true;
            client.Start();
        }


        #endregion

        private bool isDispose = false;

        /// <summary>
        /// 已释放：之后的应答不再处理
        /// </summary>
        protected bool IsDestroy => isDispose;

        /// <summary>
        /// 是否已连接
        /// </summary>
        public bool IsLinkConnected {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                // The `== true` check turns a null client into false.
                return CurrentTcpClient?.IsConnect == true;
            }
        }



        /// <summary>
        /// 阻塞等待直至连接到服务器
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void WaitToConnected(int timeout=0)
        {
            // timeout <= 0 waits until connected or disposed.
            var deadline = DateTime.Now.AddMilliseconds(timeout);
            // With timeout 500, it polls every 20 ms for about 500 ms and then returns without an
            // error, so callers should check IsLinkConnected afterwards.
            while (!IsLinkConnected && !isDispose && (timeout <= 0 || DateTime.Now < deadline))
                Thread.Sleep(20);
        }



        /// <summary>
        /// 释放相关资源
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public virtual void Dispose()
{
            if (isDispose)
                return;
            // The flag is set before the client is disposed, so a repeated call returns at once.
            isDispose = true;
            CurrentTcpClient?.Dispose();
		}

	}
}
