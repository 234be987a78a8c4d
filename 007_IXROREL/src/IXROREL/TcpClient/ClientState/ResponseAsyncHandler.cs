/*
 * Runs a caller-supplied action on one dedicated background thread for each queued item, in
 * arrival order. ProcessAsync enqueues under a lock on the instance and sets an AutoResetEvent.
 * The worker takes one item per pass and waits only when the queue is empty, so coalesced signals
 * never strand items. Exceptions from the action go to SafeThrow and the thread carries on. Close
 * sets a flag and wakes the worker, which exits at its next pass and leaves anything still queued
 * unprocessed.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXROREL.TcpClient.ClientState
{
    /// <summary>
    /// 响应异步处理器 handle the Response data of  Request's
    /// </summary>
    /// <typeparam name="RespT"></typeparam>
    public  class ResponseAsyncHandler<RespT> : IDisposable
    {
        Action<RespT> m_HandleAction;
        Thread m_Thread;
        Queue<RespT> m_ResponseQueue = new Queue<RespT>();
        AutoResetEvent m_AutoResetEvent = new AutoResetEvent(false);

        bool m_DisposeThread=false;
        public ResponseAsyncHandler(Action<RespT> handleAction)
        {
            m_HandleAction = handleAction;
            TryStartupHandler();
        }
        public void ProcessAsync(RespT data)
        {
            // After Close, new items are ignored without any error.
            if (m_DisposeThread)
                return;
            lock (this)
            {
                m_ResponseQueue.Enqueue(data);
            }

            m_AutoResetEvent.Set();
        }
        void TryStartupHandler()
        {
            if (m_Thread == null)
            {
                m_Thread = new Thread(HandleResponse);
                m_Thread.IsBackground = true;
                m_Thread.Start();
            }
        }
        void HandleResponse()
        {
            while (true)
            {
                if (m_DisposeThread)//用于关闭线程
                    return;

                RespT resp=default(RespT);
                bool isok=false;
                lock (this)
                {
                    if (m_ResponseQueue.Count > 0)
                    {
                        resp = m_ResponseQueue.Dequeue();
                        isok = true;
                    }
                }
                if (isok)
                {
                    try
                    {
                        m_HandleAction?.Invoke(resp);
                    }
                    catch (Exception ex)
                    {
                        // An exception whose type is named MlSilentException is forwarded
                        // unchanged. Any other exception is wrapped so its message names this
                        // handler.
                        if (ex.GetType().Name == "MlSilentException")
                            ex.SafeThrow();//内部直接弹窗不提示
                        else
                            new ApplicationException(ex.Message + " （RspAsyncHandler）", ex).SafeThrow();//外层加一条记录
                    }
                }
                else
                {
                    m_AutoResetEvent.WaitOne();
                }
            }
        }
        /// <summary>
        /// 线程状态变量判断
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return m_DisposeThread;
            }
        }

        public void Close()
        {
            m_DisposeThread = true;
            m_AutoResetEvent.Set();
            m_Thread = null;
        }
        public void Dispose()
        {
            Close();
        }
    }
}
