/*
 * Small matcher classes capture lists or a position in public fields, then expose instance
 * predicates that compare one record against that captured state. The fields must be assigned
 * before any predicate is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Model.TradeModule;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Hosting;
using FENDEVEX.Biz.Services;

#pragma warning disable 1591

namespace FENDEVEX.Lib.Trade
{

    public partial class FuturesTradeDataStore : IFuturesTradeDataStore, IMessageReceiver, IDisposable, IDataSourceChangedObserver
    {
        private sealed class ConditionOrderMatcher
        {
            /// <summary>
            /// The zhisun and zhiying lists are the reference sets for the price predicates. Each
            /// predicate call rescans its whole list to find the extreme price.
            /// </summary>
            public List<ConditionOrderDetail> zhisun;
            public List<ConditionOrderDetail> zhiying;

            /// <summary>
            /// An order matches when its EntrustPrice equals the highest in zhisun. Several orders
            /// sharing that price all match, and a null zhisun makes Max throw.
            /// </summary>
            internal bool MatchesMaxStopLoss(ConditionOrderDetail p)
            {
                return p.EntrustPrice == zhisun.Max(x => x.EntrustPrice);
            }

            internal bool MatchesMinStopLoss(ConditionOrderDetail p)
            {
                return p.EntrustPrice == zhisun.Min(x => x.EntrustPrice);
            }

            /// <summary>
            /// Same as above, but against the lowest EntrustPrice in zhiying.
            /// </summary>
            internal bool MatchesMinTakeProfit(ConditionOrderDetail p)
            {
                return p.EntrustPrice == zhiying.Min(x => x.EntrustPrice);
            }

            internal bool MatchesMaxTakeProfit(ConditionOrderDetail p)
            {
                return p.EntrustPrice == zhiying.Max(x => x.EntrustPrice);
            }
        }

        private sealed class PositionCurrencyMatcher
        {
            public InvestorPositionDetail InvestorPosition;

            /// <summary>
            /// Matches currency records whose CurrencyNo equals that of the captured position.
            /// </summary>
            internal bool MatchesCurrency(RspCurrencyInfo a)
            {
                return a.CurrencyNo == InvestorPosition.CurrencyNo;
            }
        }
    }
}
