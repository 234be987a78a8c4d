using System;

namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Event data raised before the trade panel's visibility changes; a handler can veto the change
    /// through Cancel.
    /// </summary>
    public class TradePanelVisibleChangingEventArgs : EventArgs
    {
        public bool OldStatus { get; }
        public bool NewStatus { get; }
        /// <summary>
        /// Starts false; setting it true asks the raiser to keep the old visibility.
        /// </summary>
        public bool Cancel { get; set; }

        public TradePanelVisibleChangingEventArgs( bool oldStatus, bool newStatus )
        {
            this.OldStatus = oldStatus;
            this.NewStatus = newStatus;
        }
    }
}
