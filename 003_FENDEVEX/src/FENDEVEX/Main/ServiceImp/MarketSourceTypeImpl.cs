/*
 * Holds the current market source type and raises MarketSourceTypeChanged on every assignment,
 * even when the value is unchanged. IsNeiPanTrade is true only for the Mqueue source.
 */
using FENDEVEX.Hosting;

namespace FENDEVEX.Main.ServiceImp
{
    public class MarketSourceTypeImpl : IMarketSourceType
    {
        private MLMarketSourceType _marketSourceType;

        public MLMarketSourceType CurrentMarketSourceType
        {
            get { return _marketSourceType; }
            set
            {
                _marketSourceType = value;
                MarketSourceTypeChanged?.Invoke(value);
            }
        }

        public bool IsNeiPanTrade => CurrentMarketSourceType == MLMarketSourceType.Mqueue;

        public event MarketSourceTypeEventHandler MarketSourceTypeChanged;
    }
}
