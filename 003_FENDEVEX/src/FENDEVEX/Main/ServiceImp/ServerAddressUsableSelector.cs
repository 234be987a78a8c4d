/*
 * Pings a set of server addresses to check which can be reached, then picks a usable one.
 * ServerAddressItemBatchTest runs one round of ServerAddressItemTest pings, either all at once or
 * one after another. It collects the tests that succeeded and raises AllTestCompleted once per
 * round. ServerAddressUsableSelector wraps one batch and caches its first success. When asked for
 * an address with no cached success, it blocks until a round ends and then chooses an address at
 * random, weighted by speed. Each ServerAddressItemTest pings on its own thread, so batch handlers
 * and events run on worker threads.
 */
using FENDEVEX.Hosting;
using ML.Common.Portable.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FENDEVEX.Main.ServiceImp
{
	class ServerAddressUsableSelector
	{
		private ServerAddressItemBatchTest m_BatchTest;
		/// <summary>
		/// Set from the first entry of the success list when a round reports a success.
		/// AsyncGetUsableAddress reuses it for as long as its TestSuccess stays true.
		/// </summary>
		private ServerAddressItemTest m_CurrentSelectedAddressTest;

		public ServerAddressUsableSelector(IList<ServerAddressItem> allItems, bool parallelTest, int timeout = 2000)
		{
			m_BatchTest = new ServerAddressItemBatchTest(allItems, parallelTest, timeout);
			m_BatchTest.FirstTestSuccessed += M_BatchTest_FirstTestSuccessed;
			m_BatchTest.AllTestCompleted += M_BatchTest_AllTestCompleted;
		}

		#region Event - AllTestCompleted
		/// <summary>
		/// In parallel mode this runs once per round; in queue mode it runs after every success.
		/// Either way it caches whichever test reached the success list first.
		/// </summary>
		private void M_BatchTest_FirstTestSuccessed(object sender, EventArgs e)
		{
			var list = m_BatchTest.SuccessList;
			if (list.Count > 0)
				m_CurrentSelectedAddressTest = list[0];
		}

		private void M_BatchTest_AllTestCompleted(object sender, EventArgs e)
		{
			if (null != AllTestCompleted)
				AllTestCompleted(this, new EventArgs());
		}

		public event EventHandler AllTestCompleted;
		#endregion

		private readonly AutoResetEvent m_WaitHandler = new AutoResetEvent(false);

		/// <summary>
		/// Returns false only when there is nothing to test. Otherwise the fallbacks in
		/// AsyncGetUsableAddress give the first tested item's address even when no ping succeeded,
		/// so true does not mean a test passed.
		/// </summary>
		public bool TryGetUsableAddress(out ServerAddressItem address)
		{
			if (m_BatchTest.TestList.Count == 0)
			{
				address = null;
				return false;
			}

			address = AsyncGetUsableAddress();
			return true;
		}

		public void SendTestAsync()
		{
			m_BatchTest.TestAsync();
		}

		/// <summary>
		/// Unless a cached success exists, this blocks the caller with no timeout until the current
		/// round, or a new one, completes.
		/// </summary>
		public ServerAddressItem AsyncGetUsableAddress()
		{
			var cache = m_CurrentSelectedAddressTest;
			if (null != cache && cache.TestSuccess == true)
				return cache.Address;

			var waitEvent = new AutoResetEvent(false);
			bool calledAllTestCompleted = false;
			EventHandler allTestCompletedHandler = (o, e) =>
			{
				if (calledAllTestCompleted)
					throw new InvalidOperationException();
				else
					calledAllTestCompleted = true;

				waitEvent.Set();
			};
			// The handler is subscribed before the round starts, so a round that finishes at once
			// cannot raise AllTestCompleted before the wait is set up. The flag makes a second
			// raise during the same subscription throw.
			m_BatchTest.AllTestCompleted += allTestCompletedHandler;

			// Also true when a round is already running; this call then waits for that round to
			// end. False means the list is empty, so there is nothing to wait for.
			if (m_BatchTest.TestAsync() == true)
			{
				waitEvent.WaitOne(Timeout.Infinite);
				m_BatchTest.AllTestCompleted -= allTestCompletedHandler;
				waitEvent.Dispose();
			}
			else
				m_BatchTest.AllTestCompleted -= allTestCompletedHandler;

			// A weighted random pick is tried first; if it gives up and returns null, the earliest
			// success is used.
			var successList = m_BatchTest.SuccessList;
			if (successList.Count > 0)
				return (GetEleByRandom(successList) ?? successList[0]).Address;

			// When no test succeeded, the first tested item is used as a fallback.
			var list = m_BatchTest.TestList;
			if (list.Count > 0)
				return list[0].Address;
			return null;
		}

		/// <summary>
		/// Makes up to list.CountIn100ms() random picks and returns null if every pick is rejected.
		/// A negative speed parameter accepts the pick at once.
		/// </summary>
		private ServerAddressItemTest GetEleByRandom(IList<ServerAddressItemTest> list)
		{
			int maxCount = list.CountIn100ms();
			while (maxCount-- > 0)
			{
				var ele = list.RandomGetElement(Guid.NewGuid().GetHashCode());

				int rspSpeedPara = ele.SpeedLevel.GetRspSpeedPara();
				if (rspSpeedPara < 0)
					return ele;

				var random = new Random(Guid.NewGuid().GetHashCode());
				// The pick is accepted when the roll is at most 100/para, so a larger parameter
				// lowers the chance. For example, para 4 accepts rolls 0..25, which is 26 of the
				// 100 possible values.
				if (random.Next(0, 100) <= 100 / rspSpeedPara)
					return ele;
			}
			return null;
		}

        /// <summary>
        /// Re-enables addresses by Order group, but only in groups where no item is still enabled.
        /// With forceRestoreAll, every item lands in the disabled list and none in abled, so all
        /// addresses are enabled.
        /// </summary>
        public void TryRestoreDisabledAddress(bool forceRestoreAll = false)
        {
            var groups = from p in m_BatchTest.TestList
                         group p by p.Address.Order into g
                         let abled = g.Where(p => p.Address.Enabled == true && forceRestoreAll == false)
                         let disabled = g.Where(p => p.Address.Enabled == false || forceRestoreAll)
                         select new
                         {
                             order = g.Key,
                             abled = abled.ToList(),
                             disabled = disabled.ToList()
                         };

            foreach (var group in groups)
            {
                if (group.abled.Count > 0)
                    continue;

                foreach (var disabled in group.disabled)
                    disabled.Address.Enabled = true;
            }
        }
    }

	/// <summary>
	/// Runs ping rounds over a fixed list of tests and tracks which ones succeeded. m_RoundRunning,
	/// which is 0 or 1, stops rounds from overlapping and lets only one caller end a round.
	/// </summary>
	class ServerAddressItemBatchTest
	{
		public ServerAddressItemBatchTest(IList<ServerAddressItem> allItems, bool parallelTest, int timeout = 2000)
		{
			Timeout = timeout;
			ParallelTest = parallelTest;

			// Single mode rewrites the caller's list in place before the tests are built, so the
			// caller's list object changes too.
			if(parallelTest == false)
				ConverToSingleTest(allItems);

			m_TestList = allItems
				.Select(p => new ServerAddressItemTest(p, timeout))
				.ToList();

			m_SuccessList = new List<ServerAddressItemTest>();
		}
		public int Timeout { get; private set; }
		public bool ParallelTest { get; private set; }

		private IList<ServerAddressItemTest> m_TestList;
		public IList<ServerAddressItemTest> TestList
		{
			get
			{
				return m_TestList;
			}
		}

		/// <summary>
		/// Keeps one randomly chosen enabled item per Order value and drops disabled items. For
		/// example, enabled items with orders 1, 1 and 2 become two items: a random one of the
		/// order-1 pair plus the order-2 item.
		/// </summary>
		private void ConverToSingleTest(IList<ServerAddressItem> allItems)
		{
			var groups = from p in allItems
						 where p.Enabled
						 group p by p.Order into g
						 select new
						 {
							 order = g.Key,
							 first = g.OrderBy(p => Guid.NewGuid()).FirstOrDefault()
						 };

			var tempList = groups.Select(p => p.first).ToList();

			allItems.Clear();

			foreach (var ele in tempList)
				allItems.Add(ele);
		}

		private List<ServerAddressItemTest> m_SuccessList;
		public IList<ServerAddressItemTest> SuccessList
		{
			get
			{
				return m_SuccessList;
			}
		}

		private int m_PendingTestCount;
		private int m_RoundRunning;

		/// <summary>
		/// Handles one parallel test finishing, on that test's thread. The handler unsubscribes
		/// itself so the next round can subscribe again without adding a duplicate.
		/// </summary>
		private void Temp_ParallelTestCompleted(object sender, EventArgs e)
		{
			var ele = (ServerAddressItemTest)sender;
			ele.TestCompleted -= Temp_ParallelTestCompleted;

			if (ele.TestSuccess == true)
			{
				bool isFirst;
				lock (m_SuccessList)
				{
					m_SuccessList.Add(ele);
					// isFirst is computed inside the lock, so exactly one completing thread sees a
					// count of 1 and raises FirstTestSuccessed.
					isFirst = m_SuccessList.Count == 1;
				}

				if (isFirst && null != FirstTestSuccessed)
					FirstTestSuccessed(this, new EventArgs());
			}

			// The last completion brings the pending count to zero. The exchange from 1 to 0 ends
			// the round and lets only one thread raise AllTestCompleted.
			if (Interlocked.Decrement(ref m_PendingTestCount) == 0 && Interlocked.Exchange(ref m_RoundRunning, 0) == 1 && null != AllTestCompleted)
				AllTestCompleted(this, new EventArgs());
		}

		/// <summary>
		/// Queue mode chains the tests: each completion starts the next one, so only one ping runs
		/// at a time.
		/// </summary>
		private void Temp_QueueTestCompleted(object sender, EventArgs e)
		{
			var ele = (ServerAddressItemTest)sender;
			ele.TestCompleted -= Temp_QueueTestCompleted;

			if (ele.TestSuccess == true)
			{
				lock (m_SuccessList)
					m_SuccessList.Add(ele);

				if (null != FirstTestSuccessed)
					FirstTestSuccessed(this, new EventArgs());
			}

			// When the enumerator has no more items, the round ends here.
			if (QueueTestAsync() == false && Interlocked.Exchange(ref m_RoundRunning, 0) == 1 && null != AllTestCompleted)
				AllTestCompleted(this, new EventArgs());
		}

		#region Event - FirstTestSuccessed、SingleTestCompleted、AllTestCompleted
		public event EventHandler FirstTestSuccessed;

		public event EventHandler SingleTestCompleted;

		public event EventHandler AllTestCompleted;
		#endregion

		/// <summary>
		/// Position in m_TestList for the current queue round; it is replaced each time a round
		/// starts.
		/// </summary>
		private IEnumerator<ServerAddressItemTest> m_QueueTestEnumerator;
		/// <summary>
		/// Clears earlier successes and starts a round; if a round is already running it returns
		/// true and lets that round finish. In parallel mode the pending count is set
		/// before any test starts so an early completion cannot hit zero too soon.
		/// </summary>
		public bool TestAsync()
		{
			if (Interlocked.CompareExchange(ref m_RoundRunning, 1, 0) == 1)
				return true;

			lock (m_SuccessList)
				m_SuccessList.Clear();

			if (ParallelTest)
			{
				m_PendingTestCount = m_TestList.Count;
				foreach (var ele in m_TestList)
				{
					ele.TestCompleted += Temp_ParallelTestCompleted;

					ele.TestAsync();
				}
				// With an empty list no completion will ever arrive, so the round flag is released
				// here instead.
				if (m_TestList.Count == 0)
					Interlocked.Exchange(ref m_RoundRunning, 0);
				return m_TestList.Count > 0;
			}

			m_QueueTestEnumerator = m_TestList.GetEnumerator();
			bool started = QueueTestAsync();
			if (started == false)
				Interlocked.Exchange(ref m_RoundRunning, 0);
			return started;
		}

		private bool QueueTestAsync()
		{
			if (m_QueueTestEnumerator.MoveNext() == false)
				return false;

			var ele = m_QueueTestEnumerator.Current;
			ele.TestCompleted += Temp_QueueTestCompleted;
			ele.TestAsync();
			return true;
		}
	}

	/// <summary>
	/// One ping test for one address. A worker thread writes the results, and the batch reads them
	/// once TestCompleted is raised.
	/// </summary>
	class ServerAddressItemTest
	{
		public ServerAddressItemTest(ServerAddressItem addr, int timeout = 2000)
		{
			Address = addr;
			Timeout = timeout;
		}

		public event EventHandler TestCompleted;

		public ServerAddressItem Address { get; private set; }
		public int Timeout { get; private set; }

		/// <summary>
		/// True after a successful ping and null after a timeout or an error; this code never sets
		/// it to false.
		/// </summary>
		public bool? TestSuccess { get; private set; }
		public DateTime LastTestTime { get; private set; }
		public int TestTakeTime { get; private set; }
		
		public EnumRspSpeedLevel SpeedLevel
		{
			get
			{
				return TestTakeTime.CalcSpeedLevel();
			}
		}
		
		public string TestResultMsg { get; private set; }

		public bool IsTesting { get; private set; }

		public void TestAsync()
		{
			IsTesting = true;
			// Each call starts a new thread, so the ping does not block the caller.
			new Thread(SynTestTask).Start();
		}

		private void SynTestTask()
		{
			try
			{
				LastTestTime = DateTime.Now;

				string ip, rhost;
				int port;

				if (string.IsNullOrWhiteSpace(Address.Host))
				{
					rhost = Address.RealHost.GetSubStringBetween("ip://");
					rhost.AnalyseAddress(out ip, out port);
				}
				else
				{
					Address.Host.AnalyseAddress(out ip, out port);
					Address.RealHost.AnalyseAddress(out rhost, out port);
					ip = NetAddressHelper.GetIPv4Address(rhost);
				}

				int takeTime = NetAddressHelper.Ping(ip, Timeout);
				TestTakeTime = takeTime;
				// A ping time of zero or less counts as a failure; TestTakeTime still keeps that
				// value.
				if (takeTime <= 0)
				{
					TestSuccess = null;
					TestResultMsg = "到IP：{0} 的连接超时.\r\n而服务器域名：{1} 的ping值：{2}".FormatArgs(ip, rhost, takeTime);
					return;
				}

				TestSuccess = true;
				TestResultMsg = "到IP：{0} 的ping值：{1}, 速度级别：{2}, 速度百分比：{3}.\r\n而服务器域名：{4} 的ping值：{5}"
					.FormatArgs(ip, takeTime, SpeedLevel, SpeedLevel.GetSpeedPercent(), rhost, takeTime);
			}
			catch (Exception ex)
			{
				TestSuccess = null;
				TestResultMsg = ex.Message;
			}
			finally
			{
				// Raised in finally so the batch learns about every test, including one that
				// threw. IsTesting is cleared only after the handlers return.
				if (null != TestCompleted)
					TestCompleted(this, new EventArgs());

				IsTesting = false;
			}
		}
	}
}
