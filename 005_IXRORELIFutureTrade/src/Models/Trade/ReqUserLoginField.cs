/*
 * Login request carrying the trading day, broker, user, password and one-time password. It also
 * holds client product and protocol info, MAC and IP address strings, and a client type enum.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
	public class ReqUserLoginField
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

		/// <summary>
		/// The field is spelled CLientType, with a capital L; any code that sets it must use that
		/// exact name.
		/// </summary>
		public MLClientType CLientType;
	}
}
