/*
 * Holds one market depth snapshot: prices, cumulative figures, ten bid and ask levels, and the
 * receive and transmit times. Snapshots can be linked, with OriginalPrevData pointing at an
 * earlier one and OriginalList holding a list whose first entry supplies PrevData. ClientVolume
 * and OriginalClientVolume take the difference in TotalVolume along those links and fall back to
 * Volume when no link is set. The derived members and the links carry JsonIgnore, so
 * Newtonsoft.Json leaves them out of JSON.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace IXROREL.IFutureTrade.Models.Market
{
    public class RspDepthData
    {
        public DateTime TradingDay;
        //业务发生日
        public string UpdateDate;
        public string InstrumentID;
        public string ExchangeID;
        public string ExchangeInstID;
        public double LastPrice;
        public double PreSettlementPrice;
        public double PreClosePrice;
        public double PreOpenInterest;
        public double OpenPrice;
        public double HighestPrice;
        public double LowestPrice;
        public int Volume;
        public double Turnover;
        public double OpenInterest;
        public double ClosePrice;
        public double SettlementPrice;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
        public double PreDelta;
        public double CurrDelta;
        //最后修改时间
        public string UpdateTime;
        //最后修改毫秒
        public double UpdateMillisec;
        public double BidPrice1;
        public int BidVolume1;
        public double AskPrice1;
        public int AskVolume1;
        public double BidPrice2;
        public int BidVolume2;
        public double AskPrice2;
        public int AskVolume2;
        public double BidPrice3;
        public int BidVolume3;
        public double AskPrice3;
        public int AskVolume3;
        public double BidPrice4;
        public int BidVolume4;
        public double AskPrice4;
        public int AskVolume4;
        public double BidPrice5;
        public int BidVolume5;
        public double AskPrice5;
        public int AskVolume5;
        public double BidPrice6;
        public int BidVolume6;
        public double AskPrice6;
        public int AskVolume6;
        public double BidPrice7;
        public int BidVolume7;
        public double AskPrice7;
        public int AskVolume7;
        public double BidPrice8;
        public int BidVolume8;
        public double AskPrice8;
        public int AskVolume8;
        public double BidPrice9;
        public int BidVolume9;
        public double AskPrice9;
        public int AskVolume9;
        public double BidPrice10;
        public int BidVolume10;
        public double AskPrice10;
        public int AskVolume10;
        public double AveragePrice;

        /// <summary>
        /// 总成交量
        /// </summary>

        public int TotalVolume;

        /// <summary>
        /// 是否来自Cache
        /// </summary>
        public bool IsFromCache;

        public string TransmitTime;

        public DateTime ReceiveTime;

        /// <summary>
        /// The value is parsed on first read and then cached in m_UpdateDateTime, so later edits to
        /// UpdateDate, UpdateTime or UpdateMillisec are not seen.
        /// </summary>
        [JsonIgnore]
        public DateTime UpdateDateTime
        {
            get
            {
                if (m_UpdateDateTime == null)
                {
                    // An all-zero date gives year 1001 instead of parsing, which places such
                    // snapshots early in a time sort.
                    if (UpdateDate == "00000000") return DateTime.MinValue.AddYears(1000);
                    // UpdateDate is read as yyyyMMdd and the two inserts turn it into yyyy-MM-dd;
                    // a null value throws.
                    var date = UpdateDate.Insert(4, "-");
                    date = date.Insert(7, "-");
                    var ms = (int)UpdateMillisec;
                    string sms;
                    if (ms > 999)
                        sms = ms.ToString().Substring(0, 3);
                    // Negative milliseconds become "0"; other values pass through D3, so 5 gives
                    // "005".
                    if (ms < 0)
                        sms = "0";
                    else
                        sms = ms.ToString("D3");
                    m_UpdateDateTime = DateTime.Parse(date + UpdateTime + "." + sms);
                }
                return m_UpdateDateTime.Value;
            }
        }
        private DateTime? m_UpdateDateTime;

        /// <summary>
        /// 前端展示量
        /// </summary>
        [JsonIgnore]
        public int ClientVolume
        {
            get
            {
                // With no previous snapshot, the shown volume is this snapshot's own Volume.
                if (PrevData == null) return Volume;
                var v = TotalVolume - PrevData.TotalVolume;
                // A drop of more than 10 in TotalVolume is not used as a delta. Instead, Volume is
                // summed over OriginalList, skipping each entry whose TotalVolume equals the one
                // before it. For example, totals 100, 100, 105 with volumes 3, 4, 5 give 3 + 5 =
                // 8.
                if (v < -10)
                {
                    if (OriginalList != null)
                    {
                        var adds = 0;
                        var lastV = 0;
                        foreach (var item in OriginalList)
                        {
                            if (lastV == item.TotalVolume)
                                continue;
                            lastV = item.TotalVolume;
                            adds += item.Volume;
                        }
                        return adds;
                    }
                    return Volume;
                }
                return v;
            }
        }

        [JsonIgnore]
        public int OriginalClientVolume
        {
            get
            {
                if (OriginalPrevData == null) return Volume;
                var v = TotalVolume - OriginalPrevData.TotalVolume;
                // A fall of more than 200 while the new total is under 1000 is treated as a
                // restart of the count: a previous total of 5000 and a current one of 300 give
                // 300. Any other fall returns a negative value.
                if (v < -200 && TotalVolume < 1000)
                    return TotalVolume;
                return v;
            }
        }

        [JsonIgnore]
        public bool OriginalTotalVolumeChanged
        {
            // True only for a positive difference, so a zero or negative one counts as unchanged.
            get { return OriginalClientVolume > 0; }
        }
        /// <summary>
        /// Starts empty rather than null; PrevData is null while the list is null or empty.
        /// </summary>
        [JsonIgnore]
        public List<RspDepthData> OriginalList = new List<RspDepthData>();
        [JsonIgnore]
        public RspDepthData OriginalPrevData;
        [JsonIgnore]
        public RspDepthData PrevData
        {
            get
            {
                if (OriginalList == null || OriginalList.Count == 0) return null;
                return OriginalList[0].OriginalPrevData;
            }
        }
    }
}
