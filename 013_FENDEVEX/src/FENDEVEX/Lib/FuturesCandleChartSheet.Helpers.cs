/*
 * Helpers for a futures candle chart control: small accessors over shared state (the alarm list,
 * the market data provider, the redraw timer, the chart widget) and small classes that hold
 * captured values for predicates and chart-update callbacks. The refresh, load and append classes
 * each take the lock object returned by the owner's syncLock() before touching the bar storage and
 * the chart widget. This serializes their chart data changes with any other code holding that
 * lock. Each matcher class holds one value and compares a list item's key to it.
 */
using LobsterNet;
using LobsterNet.PlotBase;
using ML.Common;
using IXROREL.IFutureTrade.Models.Trade;
using Microsoft.CSharp.RuntimeBinder;
using FENDEVEX.Biz;
using FENDEVEX.Chart;
using FENDEVEX.Formula;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.VModel;
using FENDEVEX.Model;
using FENDEVEX.Model.TradeModule;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using System.Linq;
using Newtonsoft.Json;
using System.Timers;
using DevExpress.XtraEditors;

namespace FENDEVEX.Lib
{
	public partial class FuturesCandleChartSheet : XtraUserControl, ICmdArgsExecutor, ICandleChartProvider, IMessageReceiver, IUIActiveEvent, IRefreshProvider, ISearchProvider, IDisposable, IClearBeforeDispose, ICmdArgsRecorder
	{
		/// <summary>
		/// Pairs a caption with a candle command argument and a flag. Its accessors only get and
		/// set these values, with no checks.
		/// </summary>
		private class CandleArgsHolder
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string caption;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private CmdArgForCandle cmdArg;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private bool isFlagged;

			public string Caption
			{
				get
				{
					return this.caption;
				}
				set
				{
					this.caption = value;
				}
			}

			public CmdArgForCandle GetCmdArg()
			{
				return this.cmdArg;
			}

			public void SetCmdArg(CmdArgForCandle a)
			{
				this.cmdArg = a;
			}

			public bool GetFlag()
			{
				return this.isFlagged;
			}

			public void SetFlag(bool a)
			{
				this.isFlagged = a;
			}
		}

		private List<TradeAlarm> GetAlarms()
		{
			return this.alarms;
		}

		private double GetLastPrice()
		{
			// Returns 0.0 when no provider is set, so a missing provider reads as a zero price.
			return (this.marketDataProvider != null) ? this.marketDataProvider.LastPrice : 0.0;
		}

		private void RequestRedraw()
		{
			this.redrawTimer.SetRedraw();
		}

		private bool IsRecordInvisible(int a)
		{
			return this.lobster.InVisibleRecord(a);
		}

		private void DelayedSetWaiting()
		{
			// Blocks the calling thread for 400 ms. It then applies isWaiting as it stands after
			// the wait, so a change made during the sleep is the one that takes effect.
			Thread.Sleep(400);
			this.SetWaiting2(this.isWaiting);
		}

		private bool IsSysRunning()
		{
			// Both the control's own isRunning flag and the global system status must say running.
			return this.isRunning && AppHost.Default.StatusService.SysRunStatus == EnumSysStatus.Running;
		}

		private IChartMarketDataProvider GetChartDataProvider()
		{
			return this.marketDataProvider;
		}

		private IChartMarketDataProvider GetChartDataSource()
		{
			return this.marketDataProvider;
		}

		private IChartMarketDataProvider GetChartFeed()
		{
			return this.marketDataProvider;
		}

		private IChartMarketDataProvider GetChartMarketSource()
		{
			return this.marketDataProvider;
		}

		private double GetLatestPrice()
		{
			// Unlike GetLastPrice, this has no null check, so the provider must be set before it
			// is called.
			return this.marketDataProvider.LastPrice;
		}

		private double GetLastPriceValue()
		{
			return this.marketDataProvider.LastPrice;
		}

		private List<TradeAlarm> GetTradeAlarms()
		{
			return this.alarms;
		}

		private IChartMarketDataProvider GetChartQuoteProvider()
		{
			return this.marketDataProvider;
		}

		private void RequestChartReload()
		{
			this.ReloadChart();
		}

		private string GetPrivateCfgPath()
		{
			return this.PrivateCfgPath;
		}

		private Dictionary<string, TempCfgInMemory> GetTempCfgDic()
		{
			return this.TempCfgDic;
		}

		private sealed class ChartRefreshClosure
		{
			public List<FuturesMarketData> data;

			public FuturesCandleChartSheet Owner;

			public ChartRefreshClosure()
			{
			}

			internal void RefreshChart()
			{
				// The lock keeps the tick and the repaint from interleaving with a full load or a
				// history append.
				lock (this.Owner.syncLock())
				{
					IList<int> list = this.Owner.chartEngine.BarDataStorage.Tick(this.Owner.ConvertToFieldValues(this.data));
					// The chart is resized and repainted here only when a record index returned by
					// Tick is invisible. For example, if Tick returns 120 and 121 and record 121
					// is not visible, the graph is re-enabled, resized and refreshed. If both are
					// visible, no refresh happens in this method.
					if (list.Any(new Func<int, bool>(this.Owner.IsRecordInvisible)))
					{
						this.Owner.lobster.Enabled = true;
						this.Owner.lobster.ResetSize();
						this.Owner.lobster.RefreshGraph();
					}
				}
			}
		}

		private sealed class AlarmMatcher
		{
			public TradeAlarm selectedAlarm;

			public AlarmMatcher()
			{
			}

			internal bool MatchesAlarm(TradeAlarm p)
			{
				return p.LocalNo == this.selectedAlarm.LocalNo;
			}
		}

		private sealed class ConditionMatcher
		{
			public TradeCondition selectedCondition;

			public ConditionMatcher()
			{
			}

			internal bool MatchesCondition(ConditionOrder p)
			{
				// Compares the condition order's ConditionOrderNo against the selected condition's
				// LocalNo.
				return p.ConditionOrderNo == this.selectedCondition.LocalNo;
			}
		}

		private sealed class ChartDataLoader
		{
			public FuturesCandleChartSheet Owner;

			public FuturesDataChangedEventArgs eventArgs;

			public ChartDataLoader()
			{
			}

			internal void LoadChartData()
			{
				// The graph is cleared before the storage is reloaded with the full data list, and
				// then repainted, all under one lock.
				lock (this.Owner.syncLock())
				{
					this.Owner.lobster.ClearGraph();
					this.Owner.chartEngine.BarDataStorage.Load(this.Owner.ConvertToFieldValues(this.eventArgs.DataList));
					this.Owner.lobster.RefreshGraph();
				}
			}
		}

		private sealed class HistoryAppender
		{
			public FuturesCandleChartSheet Owner;

			public FuturesDataChangedEventArgs eventArgs;

			public HistoryAppender()
			{
			}

			internal void AppendChartHistory()
			{
				lock (this.Owner.syncLock())
				{
					// Adds older bars to the storage without clearing the graph first, then
					// repaints.
					this.Owner.chartEngine.BarDataStorage.AppendHistory(this.Owner.ConvertToFieldValues(this.eventArgs.DataList));
					this.Owner.lobster.RefreshGraph();
				}
			}
		}

		private sealed class PlotMarkMatcher
		{
			public string timeValue;

			public double factValue;

			public PlotMarkMatcher()
			{
			}

			internal bool MatchesPlotMark(PlotMark p)
			{
				// The value check uses exact double equality, so a mark matches only when its key
				// and value are both identical.
				return p.Key == this.timeValue && p.Value == this.factValue;
			}
		}

		private sealed class LocalPlotIdMatcher
		{
			public string id;

			public LocalPlotIdMatcher()
			{
			}

			internal bool MatchesLocalPlotId(LocalPlot p)
			{
				return p.ID == this.id;
			}
		}

		private sealed class AlarmBillMatcher
		{
			public TradeAlarm bill;

			public AlarmBillMatcher()
			{
			}

			internal bool MatchesAlarmBill(TradeAlarm p)
			{
				return p.LocalNo == this.bill.LocalNo;
			}
		}

		private sealed class ContractCodeMatcher
		{
			public string ContractCode;

			public ContractCodeMatcher()
			{
			}

			internal bool MatchesContractCode(LocalPlot p)
			{
				return p.ContractCode == this.ContractCode;
			}
		}

		private sealed class SearchKeywordMatcher
		{
			public string keywordUpper;

			public SearchKeywordMatcher()
			{
			}

			internal bool MatchesSearchItem(DefaultSearchItem p)
			{
				// Contains is case-sensitive, so the keyword must already be in the same case as
				// the search content.
				return p.SearchContent.Contains(this.keywordUpper);
			}

			internal bool MatchesInstrument(RspInstrumentField p)
			{
				return p.SearchKeyword.Contains(this.keywordUpper);
			}
		}

		private static class CallSiteCache
		{
			/// <summary>
			/// A shared, lazily filled runtime-binder call site that converts a dynamic value to
			/// CandleArgsHolder.
			/// </summary>
			public static CallSite<Func<CallSite, object, FuturesCandleChartSheet.CandleArgsHolder>> ConversionCallSite;
		}
	}
}
