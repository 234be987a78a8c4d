/*
 * Sends one heartbeat request per Start call and then blocks the calling thread on the client's
 * AutoEvent, so a caller looping over Start gets paced heartbeats.
 */
using System;

namespace IXROREL.Net.TcpClient.ClientState
{
    class HeartBeatingState : IState
    {
        IStateMgr _stateMgr;
        DateTime _last;
        public const int cst_SlowHeartBeatInterval = 12000;
        int m_totalHeartBeatCount = 0;

        public HeartBeatingState(IStateMgr stateMgr)
        {
            _stateMgr = stateMgr;
        }
        void Client_OnHeartBeating()
        {
            _last = DateTime.Now;
        }

        public ILogger Logger
        {
            get
            {
                return _stateMgr.Client.Logger;
            }
        }

        public void Start()
        {
            _stateMgr.Client.Request<String>("/heartbeat", "");
            m_totalHeartBeatCount++;
            Logger.LogInformation($"Time:{DateTime.Now} ConnectName:{_stateMgr?.Client?.Name} send heartbeat count:{m_totalHeartBeatCount}");
            // Until the client has sent any request the wait is the fixed 12000 ms; after that the
            // client's own HeartBeatInterval applies, and a signal on the event ends the wait
            // early.
            if (_stateMgr.Client.NeverSentRequest)
                _stateMgr.Client.AutoEvent.WaitOne(cst_SlowHeartBeatInterval);
            else
                _stateMgr.Client.AutoEvent.WaitOne(_stateMgr.Client.HeartBeatInterval);
            _stateMgr.Client.AutoEvent.Set();
        }

        public void StateChanged()
        {
        }
        public void ReStart()
        {

        }
        public void Close()
        {

        }
    }
}
