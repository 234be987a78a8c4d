/*
 * Login request fields: broker, user, password, product and protocol strings, MAC and client IP
 * addresses, and a one-time password.
 */
namespace IXROREL.IFutureTrade.Models
{
    public class ReqUserInfo
    {
        public string TradingDay;
        public string BrokerID;
        public string UserID;
        public string Password;
        public string UserProductInfo;
        public string InterfaceProductInfo;
        public string ProtocolInfo;
        public string MacAddress;
        public string OneTimePassword;
        public string ClientIPAddress;
    }
}
