/*
 * Holds a trade detail, a confirmation flag and a retry count as mutable state behind paired get
 * and set methods, with no validation.
 */
using FENDEVEX.Model.TradeModule;

namespace Trade.Persistence
{
    internal class TradeStateHolder
    {
        private TradeDetail _tradeDetail;
        private int _retryCount;

        public TradeDetail GetTradeDetail()
        {
            return _tradeDetail;
        }

        public void SetTradeDetail(TradeDetail value)
        {
            _tradeDetail = value;
        }

        public bool GetIsConfirmed()
        {
            return _isConfirmed;
        }

        public void SetIsConfirmed(bool value)
        {
            _isConfirmed = value;
        }

        public int GetRetryCount()
        {
            return _retryCount;
        }

        public void SetRetryCount(int value)
        {
            _retryCount = value;
        }

        /// <summary>
        /// A new holder starts unconfirmed, with a retry count of zero and a null trade detail.
        /// </summary>
        private bool _isConfirmed = false;
    }
}
