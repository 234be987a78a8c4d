/*
 * Holds the Init and HeartBeating states for one client and tracks which one is current. Start
 * forwards to the current state, and SetState switches it and notifies the newly current one.
 */
using System;

namespace IXROREL.Net.TcpClient.ClientState
{
    class StateMgr : IStateMgr
    {

        private IState _stateCur;
        private IState _initState;
        private IState _heartbeating;
        private ILogger _logger;
        public StateMgr(MLTcpClient client, IMLLifetimeScope scope, ILogger logger)
        {
            _logger = logger;
            Client = client;
            // The same InitState instance is both the initial and the Init state, so switching
            // back to Init reuses its fields.
            _initState = _stateCur = new InitState(this, scope);
            _heartbeating = new HeartBeatingState(this);
        }



        public MLTcpClient Client { get; private set; }

        /// <summary>
        /// An unrecognised value leaves the current state unchanged, but StateChanged is still
        /// called on it.
        /// </summary>
        public void SetState(ClientState state)
        {
            switch (state)
            {
                case ClientState.HeartBeating:
                    _stateCur = _heartbeating;
                    break;
                case ClientState.Init:
                    _stateCur = _initState;
                    break;
            }
            _stateCur.StateChanged();
        }

        public void Start()
        {
            _stateCur.Start();
        }

        /// <summary>
        /// Unlike SetState, an unknown value here throws ApplicationException.
        /// </summary>
        public IState GetState(ClientState state)
        {
            switch (state)
            {
                case ClientState.HeartBeating:
                    return _heartbeating;
                case ClientState.Init:
                    return _initState;
                default:
                    throw new ApplicationException($"暂不支持的状态:{state}");
            }
        }
    }
}
