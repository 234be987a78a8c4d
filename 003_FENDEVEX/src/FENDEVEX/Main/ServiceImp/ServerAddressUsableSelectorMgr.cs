/*
 * Builds and drives three address selectors, one each for the market history, market and trade
 * servers of a configured group. Reset collects each server kind's addresses from the settings,
 * replaces the selectors and starts a test round at once. TrySendTestAsync throttles later rounds.
 * When all three selectors report a completed round, AdviceExchangeServerChanged is raised. The
 * selectors and the test timeout are only set by Reset, so that call comes first.
 */
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FENDEVEX.Main.ServiceImp
{
	class ServerAddressUsableSelectorMgr
	{
		public ServerAddressUsableSelectorMgr(ServerAddressSettings settings)
		{
			m_Settings = settings;

			// The timer is created stopped, with an infinite due time and period; TimerCallBack
			// runs only after the timer is started with Change.
			m_Timer = new Timer(TimerCallBack, null, Timeout.Infinite, Timeout.Infinite);
		}

		private System.Threading.Timer m_Timer;
		private ServerAddressSettings m_Settings;

		private string m_SelectedGroupName;
		/// <summary>
		/// Stays -1 until Reset runs; TrySendTestAsync ignores calls while it is not positive.
		/// </summary>
		private int m_TestTimeout = -1;
		private readonly AutoResetEvent m_WaitHandler = new AutoResetEvent(false);
		private DateTime m_LastTestTime = DateTime.Now;
		/// <summary>
		/// Holds the selectors that still owe an AllTestCompleted for the round Reset started. Only
		/// Reset fills it.
		/// </summary>
		private List<object> m_TestSenderList = new List<object>();

		private ServerAddressUsableSelector m_MarketHistoryServerSelector;
		private ServerAddressUsableSelector m_MarketServerSelector;
		private ServerAddressUsableSelector m_TradeServerSelector;

		/// <summary>
		/// A null name means the settings' default group. A group with HiddenAll leaves the current
		/// selectors and group unchanged.
		/// </summary>
		public void Reset(string groupName = null)
		{
			if (null == groupName)
				groupName = m_Settings.DefaultGroupName;

			var group = m_Settings.GetServerAddressGroup(groupName);

			if (group.HiddenAll)
				return;

			m_SelectedGroupName = groupName;

			m_TestTimeout = group.TestTimeout;

			// The old selectors are unsubscribed first, so a late completion from them cannot
			// count toward the new set.
			ClearTestSenderList();

			m_MarketHistoryServerSelector = 
				new ServerAddressUsableSelector(CollectSingleAddressList(groupName, p => p.GetSingleMarketHistoryServer()), group.ParallelTest, group.TestTimeout);

			m_MarketServerSelector =
				new ServerAddressUsableSelector(CollectSingleAddressList(groupName, p => p.GetSingleMarketServer()), group.ParallelTest, group.TestTimeout);

			m_TradeServerSelector =
				new ServerAddressUsableSelector(CollectSingleAddressList(groupName, p => p.GetSingleTradeServer()), group.ParallelTest, group.TestTimeout);

			m_TestSenderList.Add(m_MarketHistoryServerSelector);
			m_TestSenderList.Add(m_MarketServerSelector);
			m_TestSenderList.Add(m_TradeServerSelector);

			m_MarketHistoryServerSelector.AllTestCompleted += ServerSelector_AllTestCompleted;
			m_MarketServerSelector.AllTestCompleted += ServerSelector_AllTestCompleted;
			m_TradeServerSelector.AllTestCompleted += ServerSelector_AllTestCompleted;

			// An interval of 0 bypasses the throttle, so the new selectors start testing at once.
			TrySendTestAsync(0);
		}

		private void TimerCallBack(object obj)
		{
			// A timer tick starts a round only if at least 120 seconds have passed since the last
			// one.
			TrySendTestAsync(2 * 60);
		}

		/// <summary>
		/// m_LastTestTime starts at construction time, so with the default of 60 a call within the
		/// first minute is skipped. The time is updated only after all three rounds have been
		/// started.
		/// </summary>
		public void TrySendTestAsync(int minIntervalSeconds = 60)
		{
			if (m_TestTimeout <= 0)
				return;

			if ((DateTime.Now - m_LastTestTime).TotalSeconds < minIntervalSeconds)
				return;

			m_MarketHistoryServerSelector.SendTestAsync();
			m_MarketServerSelector.SendTestAsync();
			m_TradeServerSelector.SendTestAsync();

			m_LastTestTime = DateTime.Now;
		}

        public void TryRestoreDisabledAddress(bool forceRestoreAll = false)
        {
            m_MarketHistoryServerSelector.TryRestoreDisabledAddress(forceRestoreAll);
            m_MarketServerSelector.TryRestoreDisabledAddress(forceRestoreAll);
            m_TradeServerSelector.TryRestoreDisabledAddress(forceRestoreAll);
        }

		private void ClearTestSenderList()
		{
			if(null != m_MarketHistoryServerSelector)
				m_MarketHistoryServerSelector.AllTestCompleted -= ServerSelector_AllTestCompleted;

			if (null != m_MarketServerSelector)
				m_MarketServerSelector.AllTestCompleted -= ServerSelector_AllTestCompleted;

			if (null != m_TradeServerSelector)
				m_TradeServerSelector.AllTestCompleted -= ServerSelector_AllTestCompleted;

			m_TestSenderList.Clear();
		}

		/// <summary>
		/// Raises the advice when the last of the three registered selectors reports. Later reports
		/// are ignored because only Reset refills the list, so the advice is raised at most once
		/// per Reset.
		/// </summary>
		private void ServerSelector_AllTestCompleted(object sender, EventArgs e)
		{
			lock (m_TestSenderList)
			{
				if (!m_TestSenderList.Contains(sender))
					return;

				m_TestSenderList.Remove(sender);
				if (m_TestSenderList.Count > 0)
					return;

				var advice = this.AdviceExchangeServerChanged;
				if (null != advice)
					advice(this, new EventArgs());
			}
		}

		public event EventHandler AdviceExchangeServerChanged;

		#region WaitHandler、MarketHistoryServerSelector、MarketServerSelector、TradeServerSelector
		public AutoResetEvent WaitHandler
		{
			get
			{
				return m_WaitHandler;
			}
		}

		public ServerAddressUsableSelector MarketHistoryServerSelector
		{
			get
			{
				return m_MarketHistoryServerSelector;
			}
		}

		public ServerAddressUsableSelector MarketServerSelector
		{
			get
			{
				return m_MarketServerSelector;
			}
		}

		public ServerAddressUsableSelector TradeServerSelector
		{
			get
			{
				return m_TradeServerSelector;
			}
		}
		#endregion

		#region Tool - CollectSingleAddressList
		/// <summary>
		/// Builds one address list for one server kind. AddressList entries for the group and for
		/// groups that depend on it are picked with getServerAddressItem, kept if enabled, and
		/// merged by Host, taking the first RealHost and the lowest Order. For example, two Host
		/// "a" items with orders 3 and 2 become one item with Order 2. HostList entries become
		/// Order-1 items that either set RealHost on the item whose Host matches or are added with
		/// only RealHost set. The result is sorted by Order.
		/// </summary>
		private List<ServerAddressItem> CollectSingleAddressList(string groupName, Func<ServerAddressGroup, ServerAddressItem> getServerAddressItem)
		{
			var addressList = m_Settings.AddressList
				.Where(
						p => p.Name == groupName
						|| p.DependOn == groupName
				).Select(getServerAddressItem)
				.Where(p => p.Enabled)
				.GroupBy(p => p.Host)
				.Select(
					p =>
					{
						var temp = new ServerAddressItem();
						temp.Host = p.Key;
						temp.RealHost = p.FirstOrDefault(p0 => p0.Enabled).RealHost;
						temp.Order = p.Min(p0 => p0.Order);
						temp.Enabled = true;
						return temp;
					}
				).ToList();

			var hostList = m_Settings.HostList.Where(
								p => p.Name == groupName
								|| p.DependOn == groupName
						).Select(p => {
							var temp = new ServerAddressItem();
							temp.RealHost = p.Host;
							temp.Enabled = p.Enabled;
							return temp;
						})
							 .Where(p => p.Enabled)
							 .GroupBy(p => p.RealHost)
							 .Select(p => {
								 var temp = new ServerAddressItem();
								 temp.RealHost = p.Key;
								 temp.Order = 1;
								 temp.Enabled = true;
								 return temp;
							 });

			foreach (var host in hostList)
			{
				var temp = addressList.FirstOrDefault(p => p.Host == host.RealHost);
				if (null == temp)
				{
					addressList.Add(host);
					continue;
				}

				temp.RealHost = host.RealHost;
			}

			addressList = addressList.OrderBy(p => p.Order).ToList();
			return addressList;
		}
		#endregion
	}
}
