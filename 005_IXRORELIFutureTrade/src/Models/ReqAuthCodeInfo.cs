/*
 * Carries an auth code, a log path and a request number.
 */
namespace IXROREL.IFutureTrade.Models
{
    public class ReqAuthCodeInfo
    {
        public string AuthCode;
        public string LogPath;
        public int RequestID;
    }
}
