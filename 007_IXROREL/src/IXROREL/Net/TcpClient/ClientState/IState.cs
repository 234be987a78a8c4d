/*
 * Contract for one connection state: starting, reacting when made current, restarting and closing.
 */
namespace IXROREL.Net.TcpClient.ClientState
{
    interface IState
    {
        void Start();

        void StateChanged();

        void ReStart();

        void Close();
    }
}
