/*
 * Gives other modules the login form's gateway values and address parsing. The three auth-code
 * getters read the current, default and last-selected values from
 * ModuleControl.Instance.LoginForm.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Main.ServiceImp
{
	class UtilsServiceImpl : IUtilsService
	{
		#region IUtilsService
		public string GetCurrentAuthCode()
		{
			return ModuleControl.Instance.LoginForm.CurrDevToNetGateway;
		}

		public string GetDefaultAuthCode()
		{
			return ModuleControl.Instance.LoginForm.DefDevToNetGateway;
		}

		public string GetLastSelectedAuthCode()
		{
			return ModuleControl.Instance.LoginForm.LastDevToNetGateway;
		}

		/// <summary>
		/// When parseHostToIP is true, the host is replaced by its resolved IPv4 address, so
		/// callers that need the name must pass false.
		/// </summary>
		public void ParseAddress(string uri, out string host, out int port, bool parseHostToIP = true)
		{
			NetAddressHelper.ParseDSNAddress(uri, out host, out port);
			if (parseHostToIP)
				host = NetAddressHelper.GetIPv4Address(host);
		}
		#endregion
	}
}
