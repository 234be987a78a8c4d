/*
 * Builds the search-list entries that switch the chart period for one instrument.
 * GetSearchListForPeriods lists 28 presets of minutes, days, weeks and months, each wrapped in a
 * CmdArgForCandle. GetSearchListForPeriods_SkipOutCustomPage returns only the two presets that
 * carry a page-state tag. Both pass every preset through CreatePeriodItem, which looks up the
 * instrument type and either opens the candle page with the candle argument or turns it into a
 * time-chart argument. For an unknown instrument each item comes back null and is still added, so
 * callers must allow null entries.
 */
using FENDEVEX.Hosting;
using System.Collections.Generic;

namespace FENDEVEX.Lib.Search
{
	internal partial class FunctionSearchList
	{
		/// <summary>
		/// Each preset is a new CmdArgForCandle with IsHistoryModel false. Minute presets run 3 to
		/// 50, hour presets stay in minutes, day presets run 1 to 60, and month presets run 1 to
		/// 12. Codes are not in numeric order, and some numbers are skipped.
		/// </summary>
		public static List<DefaultSearchItem> GetSearchListForPeriods(InstrumentKey instrumentKey)
		{
			List<DefaultSearchItem> list = new List<DefaultSearchItem>();
			// Each call passes a code, a display name, the argument and a null tag to
			// CreatePeriodItem. The returned list keeps the order of these calls.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232401", "走3分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 3,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232402", "走5分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 5,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232403", "走10分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 10,
				IsHistoryModel = false
			}, null));
			// Only the 13- and 40-minute presets set m_PageStateSerials, to MINUTE-13 and
			// MINUTE-40. The method at the end repeats both with the same codes.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232405", "走13分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 13,
				IsHistoryModel = false,
				m_PageStateSerials = "MINUTE-13"
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232406", "走15分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 15,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232409", "走30分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 30,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232415", "走35分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 35,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232416", "走40分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 40,
				IsHistoryModel = false,
				m_PageStateSerials = "MINUTE-40"
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232417", "走50分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 50,
				IsHistoryModel = false
			}, null));
			// Hour presets keep Period.Minutes with the hour count times 60: one hour is 60, and
			// five hours below is 300.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232410", "走1小时线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 60,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232411", "走2小时线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 120,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232412", "走3小时线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 180,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232413", "走4小时线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 240,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232414", "走5小时线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 300,
				IsHistoryModel = false
			}, null));
			// Day presets switch to Period.Day; 走天线 is one day, and 走旬线 and 走半月线 below use 10 and
			// 15 days.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232418", "走天线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 1,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232502", "走2日线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 2,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232503", "走3日线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 3,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232504", "走5日线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 5,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232506", "走旬线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 10,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232507", "走半月线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 15,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232505", "走60日线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Day,
				NumberOfPeriods = 60,
				IsHistoryModel = false
			}, null));
			// The single week preset is Period.Week with 5 periods.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232508", "走5周线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Week,
				NumberOfPeriods = 5,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232509", "走月线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 1,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232512", "走2月线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 2,
				IsHistoryModel = false
			}, null));
			// The quarter entry uses 3 months and the half-year entry uses 6 months, as written
			// here.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232510", "走季线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 3,
				IsHistoryModel = false
			}, null));
			// This entry and the next one, 走半年线, build identical arguments and differ only in code
			// and name.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232513", "走6月线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 6,
				IsHistoryModel = false
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232511", "走半年线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 6,
				IsHistoryModel = false
			}, null));
			// The year preset is 12 periods of Period.Month rather than a separate year period.
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232514", "走年线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Month,
				NumberOfPeriods = 12,
				IsHistoryModel = false
			}, null));
			return list;
		}

		/// <summary>
		/// Picks the command from InstrumentManager's type for the instrument number. Every branch
		/// that builds an item uses the same candle photo, the TopSymbolSearch list type, the
		/// EnterCommand result type and the given tag.
		/// </summary>
		private static DefaultSearchItem CreatePeriodItem(string code, string name, CmdArgForCandle cmdArg, object tag)
		{
			DefaultSearchItem result = null;
			switch (InstrumentManager.Instance.GetInstrumentType(cmdArg.InstrumentKey.InstrumentNo))
			{
			// An unknown type logs the instrument and market numbers and leaves result null, which
			// is what the caller receives.
			case EnumInstrumentType.Unknow:
				CommLogHelper.Instance.WriteLogForError("无效合约：InstrumentID" + cmdArg.InstrumentKey.InstrumentNo + " Market=" + cmdArg.InstrumentKey.MarketNo);
				break;
			// Futures, options and stocks open the candle page with the original argument, so its
			// Period and NumberOfPeriods are kept.
			case EnumInstrumentType.MlFuture:
			case EnumInstrumentType.MlOption:
			case EnumInstrumentType.MlStock:
			{
				result = CreateItem(name, code, PhotoMgr.GetSearchResultPhoto(EnumPhotoType.Candle), EnumListItemType.TopSymbolSearch, name, EnumTopSearchResultType.EnterCommand, EnumUICommand.OpenCandlePage, tag, new List<FENDEVEX.Hosting.CmdArg>
				{
					cmdArg
				});
				break;
			}
			// Any type not named in a case opens the time-chart page. The MlMetal case below is
			// still matched first, since C# case order does not depend on where default sits.
			default:
			{
				// Copies the key, name, history flag, trading day, page-state tag and
				// strategy-page flag, but not Period or NumberOfPeriods. For such instruments the
				// chosen period is dropped, and entries differ only by code, name and page-state
				// tag.
				CmdArgForTimeChart cmdArgForTimeChart = new CmdArgForTimeChart
				{
					InstrumentKey = cmdArg.InstrumentKey,
					InstrumentName = cmdArg.InstrumentName,
					IsHistoryModel = cmdArg.IsHistoryModel,
					TradingDay = cmdArg.TradingDay,
					m_PageStateSerials = cmdArg.m_PageStateSerials,
					IsFromStrategyPage = cmdArg.IsFromStrategyPage
				};
				EnumUICommand eUICommand = EnumUICommand.OpenTimeChartPage;
				result = CreateItem(name, code, PhotoMgr.GetSearchResultPhoto(EnumPhotoType.Candle), EnumListItemType.TopSymbolSearch, name, EnumTopSearchResultType.EnterCommand, eUICommand, tag, new List<FENDEVEX.Hosting.CmdArg>
				{
					cmdArgForTimeChart
				});
				break;
			}
			// Metal behaves like futures, options and stocks: candle page with the original candle
			// argument.
			case EnumInstrumentType.MlMetal:
			{
				result = CreateItem(name, code, PhotoMgr.GetSearchResultPhoto(EnumPhotoType.Candle), EnumListItemType.TopSymbolSearch, name, EnumTopSearchResultType.EnterCommand, EnumUICommand.OpenCandlePage, tag, new List<FENDEVEX.Hosting.CmdArg>
				{
					cmdArg
				});
				break;
			}
			}
			return result;
		}

		/// <summary>
		/// Returns just the 13- and 40-minute presets, built exactly as in GetSearchListForPeriods;
		/// for an unknown instrument both items are null.
		/// </summary>
		public static List<DefaultSearchItem> GetSearchListForPeriods_SkipOutCustomPage(InstrumentKey instrumentKey)
		{
			List<DefaultSearchItem> list = new List<DefaultSearchItem>();
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232405", "走13分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 13,
				IsHistoryModel = false,
				m_PageStateSerials = "MINUTE-13"
			}, null));
			list.Add(FunctionSearchList.CreatePeriodItem("FENDEVEX_SRCC_232416", "走40分钟线", new CmdArgForCandle
			{
				InstrumentKey = instrumentKey,
				Period = Period.Minutes,
				NumberOfPeriods = 40,
				IsHistoryModel = false,
				m_PageStateSerials = "MINUTE-40"
			}, null));
			return list;
		}
	}
}
