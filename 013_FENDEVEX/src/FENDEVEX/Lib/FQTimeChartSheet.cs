/*
 * Builds the per-minute slots of a multi-day intraday price chart for the current futures
 * contract, then fills each trading day from a local cache or from the market history service.
 * BuildTradingDays picks the trading days and creates one empty slot per session minute in
 * barsByDate and listBar, holding syncRoot. It then starts LoadChartData on the first entry of
 * pendingDays. Each completion handler copies cached bars or response ticks into the matching
 * slots through ProcessTickHistory, then loads the next pending day, so days load one after
 * another, newest first. Days that return no ticks are recorded, and the day list is rebuilt
 * without them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using IXROREL.IFutureTrade.Models.Market;
using DevExpress.XtraEditors;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Lib.Utils;
using FENDEVEX.Lib.VModel;
using FENDEVEX.TradeApi.Future.IxvaLor;
using FENDEVEX.Lib.ChartExt;
using IXROREL.Domain.History.DomainModel;
namespace FENDEVEX.Lib
{
	/// <summary> 分时走势线界面 </summary>
	public partial class FQTimeChartSheet : DevExpress.XtraEditors.XtraUserControl, FENDEVEX.Hosting.IUIActiveEvent, FENDEVEX.Hosting.ISearchProvider, FENDEVEX.Hosting.IRefreshProvider,	FENDEVEX.Hosting.IMessageReceiver,FENDEVEX.Biz.Services.IDataSourceChangedObserver
	{
		#region 加载界面数据

		/// <summary>
		/// 加载分时数据
		/// </summary>
		/// <param name="venue"></param>
		/// <param name="varietyCode"></param>
		/// <param name="symbol"></param>
		/// <param name="tradingDay"></param>
		private void LoadChartData(string venue, string varietyCode, string symbol, string tradingDay)
		{
			// isDataReady stays false until a branch below finishes filling slots or finds there
			// is no history connection.
			isDataReady = false;
			List<TimeChartBar> cacheBars = FENDEVEX.Lib.Utils.TimeChartDataCache.GetDataFromCache(venue, symbol, tradingDay);
			// The cache is used only when its last bar's time begins with lastMarketTime up to and
			// including the last occurrence of the looked-up separator; otherwise the day is
			// refreshed or refetched.
			if (cacheBars != null && cacheBars.Count != 0 && cacheBars[cacheBars.Count - 1].MarketTime.StartsWith(lastMarketTime.Substring(0, lastMarketTime.LastIndexOf(StringResources.StringLookup.X1qpsM39SSe(1744)) + 1)))
			{
				lock (syncRoot)
				{
					//本地缓存数据
					cacheBars.ForEach(bar =>
					{
						// Slots are keyed by MarketDate formatted with SlotKey; a cached bar whose
						// minute has no slot is skipped.
						var temp = barsByDate[bar.MarketDate.ToString(SlotKey)];
						if (temp == null)
							return;
						temp.OpenPrice = bar.OpenPrice;
						temp.HighPrice = bar.HighPrice;
						temp.LowPrice = bar.LowPrice;
						temp.ClosePrice = bar.ClosePrice;
						temp.Volume = bar.Volume;
						temp.HoldVolume = bar.HoldVolume;
						temp.TotalVolume = bar.TotalVolume;
						temp.MarketDate = bar.MarketDate;
						temp.MarketTime = bar.MarketTime;
					});
					// With several days shown, the dictionary is rebuilt in key order, so days
					// that arrive out of order still sit in key order.
					if (tradingDayCount > 1)
					{
						var tempDict = barsByDate.ToList().OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
						barsByDate.ResetDictionary(tempDict);
					}
				}
				isDataReady = true;
				// The cached day is removed from pendingDays here. Calling the completion handler
				// with a null response then skips all response handling and loads the next pending
				// day straight away.
				if (pendingDays.Count != 0)
				{
					pendingDays.RemoveAt(0);
				}
				OnTradingDayHistoryCompleted(null, null, null);
				m_RedrawTimer.SetRedraw();
			}
			else
			{
				// Fewer than 10 cached bars counts as no usable cache, so the whole trading day is
				// requested.
				if (cacheBars == null || cacheBars.Count < 10)
				{
					// The state array has two entries, the request state and the trading day.
					// DispatchHistoryResult reads the day from index 1 and, with no third entry,
					// passes no cached bar list.
					object[] state = new object[2];
					var request = new ReqQryMarketHistoryByTradingDayMinuteTickData();
					request.TradingDay = tradingDay;
					request.ExchangeID = venue;
					request.InstrumentID = symbol;
					request.CommodityNo = varietyCode;
					request.IsHistory = false;
					request.IsPrimarySerial = currentFutureQuotation.IsPrimarySerial;
					request.InvokeCompleted += OnTradingDayHistoryCompleted;
					if (historyRequest != null)
					{
						historyRequest.IsCancelled = true;
					}
					historyRequest = new HistoryRequestState();
					state[0] = historyRequest;
					state[1] = tradingDay;
					request.InvokeAsync(state);
					//显示网络加载菊花
					SetLoadingState(1);
					// Without a history connection the loading indicator is hidden again and the
					// data is marked ready at once.
					if (MLMarketHistoryApi.GetMLTcpClient() == null)
					{
						SetLoadingState(0);
						isDataReady = true;
					}
				}
				else
				{
					// With at least 10 cached bars, only the range from the fifth-to-last cached
					// bar's date to lastMarketDate is requested. Index Count - 5 is valid here
					// because Count is at least 10.
					string begin = cacheBars[cacheBars.Count - 5].MarketDate.ToString("yyyy-MM-dd");
					string end = lastMarketDate;
					// If the end sorts before the begin, the end is rebuilt from begin's
					// 10-character date plus the 9 characters of end that follow its own date, if
					// end has them (lastMarketDate is a date alone). The range therefore never runs
					// backwards.
					if (DateTime.Parse(end) < DateTime.Parse(begin))
					{
						string datePart = begin.Substring(0, 10);
						string timePart = end.Length >= 19 ? end.Substring(10, 9) : "";
						end = datePart + timePart;
					}
					RequestHistoryTickDataByTimeRangeFromMLMarketHistory(venue, varietyCode, symbol, begin, end, tradingDay);
				}
				m_RedrawTimer.SetRedraw();
			}
		}

		/// <summary>
		/// Copies every field of a bar into the slot for its minute; a bar with no slot is ignored.
		/// </summary>
		private void UpdateBar(TimeChartBar bar)
		{
			var sourceTmp = barsByDate[bar.MarketDate.ToString(SlotKey)];
			if (sourceTmp == null)
				return;
			sourceTmp.ClosePrice = bar.ClosePrice;
			sourceTmp.HighPrice = bar.HighPrice;
			sourceTmp.HoldVolume = bar.HoldVolume;
			sourceTmp.LowPrice = bar.LowPrice;
			sourceTmp.MarketDate = bar.MarketDate;
			sourceTmp.MarketTime = bar.MarketTime;
			sourceTmp.OpenPrice = bar.OpenPrice;
			sourceTmp.TotalCount = bar.TotalCount;
			sourceTmp.TotalPrice = bar.TotalPrice;
			sourceTmp.AvgPrice = bar.AvgPrice;
			sourceTmp.Volume = bar.Volume;
			sourceTmp.DiffPrice = bar.DiffPrice;
			sourceTmp.DiffPresent = bar.DiffPresent;
			sourceTmp.TotalVolume = bar.TotalVolume;
		}

		/// <summary>
		/// After a time-range response is applied, the next pending day is loaded and then the
		/// front of pendingDays is removed.
		/// </summary>
		private void OnTickHistoryReceived(IXROREL.Domain.History.DomainModel.RspMarketHistoryMinuteTickListData rspData, ReqQryMarketHistoryMinuteTickData request, Object o)
		{
			DispatchHistoryResult(rspData, o);

			if (pendingDays.Count > 0)
			{
				LoadChartData(instrumentField.ExchangeID, instrumentField.ProductID, currentFutureQuotation.ContractCode?.Value, pendingDays[0].ToString("yyyy-MM-dd"));
				if (pendingDays.Count > 0)
				{
					pendingDays.RemoveAt(0);
				}
			}
		}

		/// <summary>
		/// Handles a whole-trading-day response. It is also called with all-null arguments from the
		/// cache path to move on to the next day.
		/// </summary>
		void OnTradingDayHistoryCompleted(IXROREL.Domain.History.DomainModel.RspMarketHistoryMinuteTickListData rspData, ReqQryMarketHistoryByTradingDayMinuteTickData request, Object o)
		{
			if (rspData != null)
			{

				// An empty day is recorded, and BuildTradingDays rebuilds the day list skipping
				// every recorded day; this path returns without loading the next pending day. Once
				// 10 empty days are recorded, empty responses fall through and loading continues.
				if (rspData.RspMarketHistoryMinuteTickData.Count == 0)
				{
					if (emptyTradingDays.Count < 10)
					{
						if (!emptyTradingDays.ToList().Contains(request.TradingDay))
						{
							emptyTradingDays.Add(request.TradingDay);
						}

						BuildTradingDays(emptyTradingDays);//递归获取合约时间
						return;
					}
				}
				else
				{
				    DispatchHistoryResult(rspData, o);
				}


			}


			if (pendingDays.Count > 0)
			{

				LoadChartData(instrumentField.ExchangeID, instrumentField.ProductID, currentFutureQuotation.ContractCode?.Value, pendingDays[0].ToString("yyyy-MM-dd"));

				// A day is removed here only after a real response, because the cache path already
				// removed its own day before calling in with null.
				if (rspData != null)
				{
					if (pendingDays.Count > 0)
					{
						pendingDays.RemoveAt(0);
					}
				}
			}

		}
		/// <summary>
		/// 解析非分时推送数据
		/// </summary>
		/// <param name="rspData"></param>
		/// <param name="o"></param>
		private void DispatchHistoryResult(IXROREL.Domain.History.DomainModel.RspMarketHistoryMinuteTickListData rspData, Object o)
		{
            // The state array holds the trading day at index 1 and, when it has three entries, a
            // list of cached bars at index 2.
            object[] paramsArray = o as object[];
            if (paramsArray.Length == 3)
            {
                ProcessTickHistory(rspData, paramsArray[1].ToString(), paramsArray[2] as List<TimeChartBar>);
            }
            else
            {
                ProcessTickHistory(rspData, paramsArray[1].ToString(), null);
            }
        }

        /// <summary>
        /// Fills slots first from the optional cached bar list and then from the response ticks,
        /// rebuilds listBar from barsByDate, writes the cache and redraws.
        /// </summary>
        private void ProcessTickHistory(IXROREL.Domain.History.DomainModel.RspMarketHistoryMinuteTickListData rspData, string tradingDay, List<TimeChartBar> sourceListTimeChartBarTemp)
		{
			// The loading indicator is hidden before the early return below.
			SetLoadingState(0);
			if (currentFutureQuotation == null)
			{
				isDataReady = true;
				return;
			}
			var listTimeChartBarTemp = new List<TimeChartBar>();
			if (sourceListTimeChartBarTemp != null)
			{
				listTimeChartBarTemp = sourceListTimeChartBarTemp;
				lock (syncRoot)
				{
					foreach (var item in listTimeChartBarTemp)
					{
						var marketDate = item.MarketDate.ToString(SlotKey);
							var time = DateTime.Parse(item.MarketTime).ToString("HH:mm:ss");

							// A bar whose minute already has a slot is copied straight into it.
							if (barsByDate.ContainsKey(DateTime.Parse(marketDate).ToString(SlotKey)))
							{
								CopyBarToCache(item, marketDate, time);
								continue;
							}

						//缓存数据异常，不存在查询日期对应bar
						try
						{
						    // When no slot exists, the first key that sorts before the bar's
						    // trading day and differs from the requested day is removed. A zeroed
						    // slot is then added for the bar's minute before copying. Any
						    // exception in this step drops that bar silently.
						    var alldicatTime = barsByDate.Keys.ToList();
						    //移除查询日期之外的集合
						    var wrongTradingDayIndex = alldicatTime.Where(p => p.CompareTo(item.TradingDay) < 0).ToList();
						    var wrongTradingDayIndex1 = wrongTradingDayIndex.Where(p => p.CompareTo(tradingDay) != 0).ToList();
						    if (wrongTradingDayIndex1.Count != 0)
						    {
						        var removekey = wrongTradingDayIndex1[0];
						        barsByDate.Remove(removekey);
						    }


						    TimeChartBar newBar = new TimeChartBar();
						    newBar.TradingDay = tradingDay;
						    newBar.MarketDate = DateTime.Parse(DateTime.Parse(marketDate).ToString(SlotKey));
						    newBar.Volume = 0;
						    newBar.AvgPrice = 0;
						    newBar.ClosePrice = 0;
						    newBar.DiffPresent = 0;
						    newBar.DiffPrice = 0;
						    barsByDate.Add(newBar.MarketDate.ToString(SlotKey), newBar);

                            CopyBarToCache(item, marketDate, time);

						}
						catch (Exception)
						{
						}
					}
                       if (tradingDayCount > 1)
					{

						var tempDict = barsByDate.ToList().OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
						barsByDate.ResetDictionary(tempDict);

					}

				}
			}
			else
			{
				listTimeChartBarTemp = new List<TimeChartBar>();
			}

			lock (syncRoot)
			{
				// Each tick is matched to its slot by its Time value, so a later tick with the
				// same slot key overwrites an earlier one.
				rspData.RspMarketHistoryMinuteTickData.ForEach(item =>
				{
					FillBarFromTick(tradingDay, item, item.Time, DateTime.Parse(item.Time).ToString("HH:mm:ss"));
				});

				if (tradingDayCount > 1)
				{
					var tempDict = barsByDate.ToList().OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
					barsByDate.ResetDictionary(tempDict);
				}

				// Keys and values are copied to lists first, so entries can be removed from
				// barsByDate inside the loop.
				var key6 = barsByDate.ToList().Select(s => s.Key).ToList();
				var value1 = barsByDate.ToList().Select(s => s.Value).ToList();
				//最新交易日存在，昨日未清除缓存数据
				for (int i = 0; i < key6.Count; i++)
				{
					var keyTmp = key6[i];
					if (barsByDate.ContainsKey(keyTmp) && DateTime.Parse(keyTmp) < DateTime.Now && barsByDate[keyTmp].ClosePrice == 0)
					{
						var tempTradingTody = barsByDate[keyTmp].TradingDay;
						var index = value1.FindIndex(p => p.TradingDay == tempTradingTody);//寻找最新交易日
						if (index == -1)
						{
							barsByDate.Remove(keyTmp);//移除昨日无收盘价缓存
							i--;
						}
					}
				}
				// listBar takes the dictionary's values in their current order, which the sort
				// above made key order when several days are shown.
				listBar.ResetList(barsByDate.Values.ToList());
            }
            isDataReady = true;

			// The cache entry for the day is written from the cached bar list passed in, or from
			// an empty list when there was none, not from the ticks just applied.
			FENDEVEX.Lib.Utils.TimeChartDataCache.WriteTimeChartDataCache(this.currentFutureQuotation.Exchange.Value, this.currentFutureQuotation.GetRealContractCode(), tradingDay, listTimeChartBarTemp);

            this.UpdateChart();
		}

        /// <summary>
        ///  刷新缓存数据
        /// </summary>
        /// <param name="item"></param>
        /// <param name="marketDate"></param>
        /// <param name="time"></param>
        private void CopyBarToCache(TimeChartBar item, string marketDate, string time)
		{

			// marketDate is reparsed and reformatted with SlotKey to match the dictionary key
			// format; the slot's MarketTime takes the separate time argument.
			var source = barsByDate[DateTime.Parse(marketDate).ToString(SlotKey)];

			if (source != null)
			{
				source.ClosePrice = item.ClosePrice;
				source.HighPrice = item.HighPrice;
				source.HoldVolume = item.HoldVolume;
				source.LowPrice = item.LowPrice;
				source.MarketDate = DateTime.Parse(marketDate);
				source.MarketTime = time;
				source.OpenPrice = item.OpenPrice;
				source.TotalCount = item.TotalCount;
				source.TotalPrice = item.TotalPrice;
				source.AvgPrice = item.AvgPrice;
				source.Volume = item.Volume;
				source.DiffPrice = item.DiffPrice;
				source.DiffPresent = item.DiffPresent;
				source.TotalVolume = item.TotalVolume;
			}
		}

		/// <summary>
		/// Maps tick fields onto the slot: LastPrice becomes the close, OpenInterest the hold
		/// volume and TotalRecord the total count.
		/// </summary>
		private void FillBarFromTick(string tradingDay, RspMarketHistoryMinuteTickData item, string marketDate, string time)
		{

			var source = barsByDate[DateTime.Parse(marketDate).ToString(SlotKey)];

			if (source != null)
			{
				source.ClosePrice = item.LastPrice;
				source.HighPrice = item.HighestPrice;
				source.HoldVolume = item.OpenInterest;
				source.LowPrice = item.LowestPrice;
				source.MarketDate = DateTime.Parse(marketDate);
				source.MarketTime = time;
				source.OpenPrice = item.OpenPrice;
				source.TotalCount = item.TotalRecord;
				source.TotalPrice = item.TotalPrice;
				// An average price whose text form uses exponent notation, such as 1E-05, is
				// stored as 0.
				source.AvgPrice = item.AvgPrice.ToString().Contains("E") ? 0 : item.AvgPrice;
				source.Volume = item.Volume;
				source.DiffPrice = item.DiffPrice;
				// DiffPresent is scaled by 100 and rounded to two decimals through a format
				// string. For example, 0.012345 becomes 1.2345 and then 1.23.
				source.DiffPresent = Convert.ToDouble((Convert.ToDouble(item.DiffPresent.ToString()) * 100).ToString("#0.00"));
				source.TotalVolume = item.TotalVolume;
				// lastValidDate ends as the date of the last tick processed with a positive
				// average price.
				if (source.AvgPrice > 0)//优化与上一交易日数据拼接
				{
					lastValidDate = DateTime.Parse(marketDate).ToString("yyyy-MM-dd");
				}
			}
		}

		/// <summary>
		/// Rebuilds all chart state: the chosen trading days, empty slots for each session minute
		/// and the scale values. It then starts loading the first pending day. listExceptDay names
		/// days, as yyyy-MM-dd, to leave out.
		/// </summary>
		private void BuildTradingDays(WrappedList<string> listExceptDay = null)
		{
			if (instrumentField == null)
			{
				return;
			}

			if (currentFutureQuotation == null)
			{
				return;
			}

			// dayOffset becomes -1 below when the current time is before today's first session
			// opens, so counting starts from the previous day.
			dayOffset = 0;

            calendarDates = new List<DateTime>();
			dayOffsets = new List<int>();
			dateStrings = new List<string>();
			lock (this.syncRoot)
			{
				// The slot collections are swapped while holding syncRoot, the lock the loaders
				// also hold while writing slots.
				listBar = new WrappedList<TimeChartBar>();
				barsByDate = new WrappedDictionary<string, TimeChartBar>();
			}
            string productTradeTime = "";
            productTradeTime = instrumentField == null ? "00:00:00" : instrumentField.AllowTradeTime;

            // lastMarketTime is one second before the time in the last five characters of the
            // trade-time text. For a text ending in "15:00" it is "14:59:59".
            lastMarketTime = DateTime.Parse (productTradeTime.Substring(productTradeTime.Length - 5)).AddSeconds(-1).ToString("HH:mm:ss");
			List<FENDEVEX.Lib.ChartExt.Interval> intervalInfo = intervalHelper.GetProductInterval("", "", productTradeTime);
			DateTime now = DateTime.Now;
			string currDate = now.ToString("yyyy-MM-dd");
			string openTime = intervalInfo[0].OpenTime;
            if (DateTime.Now < DateTime.Parse(currDate + " " + openTime))
            {
                dayOffset = -1;
            }
            DateTime dTime = DateTime.Parse(currDate + " " + openTime).AddDays(-tradingDayCount + dayOffset);

			tradingDays = new List<DateTime>();
			pendingDays = new List<DateTime>();
			// vt is the newest candidate day at the first session's open time: today, the previous
			// day, or chooseDate when one is set.
			DateTime vt = DateTime.Parse(currDate + " " + openTime).AddDays(dayOffset);
			if (!string.IsNullOrEmpty(chooseDate))
			{
				vt = DateTime.Parse(chooseDate + " " + openTime);
			}
			// Walking back from vt, each weekend day and each excluded day extends the loop by
			// one, until tradingDayCount days are collected. With a count of 2 and vt on a Monday,
			// Monday is taken, Sunday and Saturday are skipped, and Friday is taken.
			int iLoop = tradingDayCount;
			for (int i = 0; i < iLoop; i++)
			{

				if (vt.AddDays(-i).DayOfWeek != DayOfWeek.Saturday && vt.AddDays(-i).DayOfWeek != DayOfWeek.Sunday)
				{
				    bool tt = false;
				    if (listExceptDay != null && listExceptDay.Count != 0)
				    {
				        foreach (var day in listExceptDay.ToList())
				        {
				            if (vt.AddDays(-i).ToString("yyyy-MM-dd") == day)
				            {
				                iLoop++;
				                tt = true;
				                break;
				            }
				        }
				        if (tt)
				        {
				            continue;
				        }
				    }


					if ((tradingDays).Count == tradingDayCount)
					{
						break;
					}

					else
					{
						tradingDays.Add(vt.AddDays(-i));
                        pendingDays.Add(vt.AddDays(-i));
                    }
				}
				else
				{
				    iLoop++;
				}
			}
		    // tradingDays is reversed to run oldest first for slot building, while pendingDays
		    // stays newest first, so the latest day loads first. In the example, tradingDays
		    // becomes Friday, Monday and pendingDays stays Monday, Friday.
		    tradingDays.Reverse();

            intervalInfo.ForEach(p =>
			{
				dTime = DateTime.Parse(p.OpenTime);
			});

			for (int i = 0; i < tradingDays.Count; i++)
			{
				dTime = tradingDays[i];
				if (i == 0)
				{
					// intervalDates holds the minutes of the first day only, so its count is the
					// number of slots per day.
					intervalDates = new List<DateTime>();//每天显示一天全的K数据bar
				}
				intervalInfo.ForEach(p =>
				{
					// One slot per minute of the session, close minute included; a session whose close is
					// before its open runs past midnight.
					DateTime open = dTime.Date + TimeSpan.Parse(p.OpenTime);
					DateTime close = dTime.Date + TimeSpan.Parse(p.CloseTime);
					if (close < open)
						close = close.AddDays(1);
					// A session from 09:00 to 10:15 yields 76 slots, 09:00 through 10:15
					// inclusive.
					for (DateTime minute = open; minute <= close; minute = minute.AddMinutes(1))
					{
						if (i == 0)
							intervalDates.Add(minute);
						var slot = new TimeChartBar { TradingDay = dTime.ToString("yyyy-MM-dd"), MarketDate = minute, MarketTime = minute.ToString("HH:mm:ss") };
						lock (this.syncRoot)
						{
							barsByDate.Add(minute.ToString(SlotKey), slot);
							listBar.Add(slot);
						}
					}
				});
			}

			// maxVolume is the largest slot volume plus 20, or 10 when the result is 0.
			maxVolume = listBar.Count == 0 ? 0 : (uint)listBar.Max(t => t.Volume) + 20;
			if (maxVolume == 0)
			{
				maxVolume = 10;
			}

			// The divisor is the number of gaps between points across all shown days. For example,
			// 76 slots per day over 2 days gives 151.
			stepWidth = mainTopWidth / (intervalDates.Count * tradingDayCount - 1); // 每个K线的宽度取决于K的数量
			var first = listBar.FirstOrDefault().MarketDate.ToString("yyyy-MM-dd");
			var last = listBar.Last().MarketDate.ToString("yyyy-MM-dd");
			// lastMarketDate, the last slot's date, is the end of the range LoadChartData requests
			// when it has a partial cache.
			lastMarketDate = last;
			if (instrumentField != null)
			{
				depthDataList = new WrappedList<RspDepthData>();
				// Loading starts with pendingDays[0], the newest day, which is then dropped from
				// the queue.
				LoadChartData(instrumentField.ExchangeID, instrumentField.ProductID, currentFutureQuotation.ContractCode?.Value, pendingDays[0].ToString("yyyy-MM-dd"));
				if (pendingDays.Count > 0)
				{
					pendingDays.RemoveAt(0);
				}
			}
		}

		/// <summary>
		/// 构造分时线图data 缓存
		/// </summary>
		/// <param name="sourceType"></param>
		/// <param name="obj"></param>
		/// <param name="e"></param>
		void SubscribeMarketData(FENDEVEX.Hosting.EnumMessageType sourceType, object obj, object e)
		{
			// Only when marketState is 1 is the current contract, under its real contract code and
			// exchange, subscribed for market data and the chart refreshed.
			if (marketState == 1)
			{
			    if (currentFutureQuotation == null) return;
			    string symbol = currentFutureQuotation.GetRealContractCode();
                List<RspInstrumentField> instrumentFields=new List<RspInstrumentField>();
			    RspInstrumentField instrumentField = FENDEVEX.Lib.Trade.TradeSingleResource.Default.GetInstrumentField(symbol, currentFutureQuotation.Exchange.Value);
                instrumentFields.Add(instrumentField);

                FENDEVEX.Biz.GobalVariables.MarketApi.SubMarketData(instrumentFields);//切换合约重新添加合约行情
                RefreshChart(null, null);
            }
		}
		/// <summary>
		/// 推送合约变更消息
		/// </summary>
		/// <param name="sourceType"></param>
		/// <param name="obj"></param>
		/// <param name="e"></param>
		void OnInstrumentMessage(FENDEVEX.Hosting.EnumMessageType sourceType, object obj, object e)
		{
            if (marketState == 1)
            {
                // Reactivates the sheet when the message text is "行情改变" or "主推行情", or when the
                // message's instrument ID differs from the current contract code. A message that
                // is not an InstrumentKey yields null, which differs from any non-null code.
                if (this.instrumentField != null && ((obj.ToString() == "行情改变") || obj.ToString() == "主推行情" || currentFutureQuotation.ContractCode?.Value != ((obj as InstrumentKey)?.InstrumentID)))
                {
                    OnActived();
                }
            }
		}

		#endregion
	}
}
