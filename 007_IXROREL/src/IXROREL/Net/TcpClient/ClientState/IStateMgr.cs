/*
 * Names the two client states and the manager that owns the client and switches, starts and
 * returns them.
 */
namespace IXROREL.Net.TcpClient.ClientState
{
    enum ClientState
    {
        Init,
        HeartBeating
    }


    interface IStateMgr
    {
        MLTcpClient Client { get; }

        void SetState(ClientState state);

        void Start();
        IState GetState(ClientState state);
    }
}
