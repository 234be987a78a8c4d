/*
 * Gathers small helpers used by the main window. ReloadView refreshes the title, IsTodayAlarm
 * filters alarms by date and state, and the timer wrappers start or stop refreshTimer.
 * UrlNavigator and CaptionUpdate carry their inputs as fields, so their methods run later with no
 * arguments. A separate ViewOptions class holds a label and an enabled flag.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using FENDEVEX.Model.TradeModule;

namespace FENDEVEX.Main
{
    public partial class MainForm : XtraForm,
        IMessageReceiver,
        IUICommandService,
        IUICmdHistoryService,
        IUIMarketAreaService,
        IUITradeAreaService,
        IUIFillAreaService,
        IUIStatusBarService,
        ICandleChartService,
        IContentOwner,
        IRefreshService,
        IRefreshServiceSetter,
        ITradeRefreshService,
        ILayoutService,
        IUIStyleRender,
        IUIWindowService,
        IWindowInitializer,
        IMarketTopTabNavigatorService,
        ISysHintService,
        ISysHintProvider,
        ISearchService,
        IUISysNotifyService,
        ICustomPagesService,
        ISoundService
    {
        private void ReloadView()
        {
            UpdateTitle();
        }

        /// <summary>
        /// An alarm counts as today's only when both checks pass: its LocalNo begins with the
        /// current local date, written with a looked-up format string, and its State equals the
        /// localized state text.
        /// </summary>
        private bool IsTodayAlarm(AlarmInfo b)
        {
            return b.LocalNo.StartsWith(DateTime.Now.ToString(StringLookup.StringLookup.Get(44260)))
                && b.State == (string)localizer[StringLookup.StringLookup.Get(44280)];
        }

        /// <summary>
        /// Thin wrappers, so callers start or stop refreshing without reaching for refreshTimer
        /// directly.
        /// </summary>
        void StartRefreshTimer()
        {
            refreshTimer.Start();
        }

        void StopRefreshTimer()
        {
            refreshTimer.Stop();
        }

        /// <summary>
        /// Both url and Owner must be set before OpenUrl runs, because Owner supplies the localizer
        /// for every message shown.
        /// </summary>
        private sealed class UrlNavigator
        {
            public string url;
            public MainForm Owner;

            internal void OpenUrl()
            {
                // When this lookup check fails, OpenUrl does nothing at all.
                if (StringLookup.StringLookup.Check(672))
                {
                    // A null, empty or whitespace URL shows a localized notice instead of
                    // attempting a launch.
                    if (string.IsNullOrWhiteSpace(url))
                    {
                        LocalizedString message = Owner.localizer[StringLookup.StringLookup.Get(76338)];
                        XtraMessageBox.Show((string)message);
                    }
                    else
                    {
                        try
                        {
                            // Any launch failure is caught below rather than propagated to the
                            // caller.
                            Process.Start(url);
                        }
                        catch (Exception e)
                        {
                            LocalizedString message = Owner.localizer[StringLookup.StringLookup.Get(76362)];
                            LocalizedString caption = Owner.localizer[StringLookup.StringLookup.Get(21710)];
                            Console.WriteLine(e.GetBaseException().Message);
                            // As a fallback, the user is offered OK/Cancel, and OK copies the URL
                            // to the clipboard; a clipboard error is only written to the console.
                            if (XtraMessageBox.Show((string)message, (string)caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                try
                                {
                                    if (!string.IsNullOrEmpty(url))
                                    {
                                        Clipboard.SetText(url);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex.GetBaseException().Message);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds the text and the form, so ApplyCaption can set clockLabel's caption with no
        /// arguments.
        /// </summary>
        private sealed class CaptionUpdate
        {
            public MainForm Owner;
            public string msg;

            internal void ApplyCaption()
            {
                Owner.clockLabel.Caption = msg;
            }
        }

        /// <summary>
        /// Returns a success flag for the given command type, command and argument, and hands back
        /// a UI object through cmdUI.
        /// </summary>
        public delegate bool ExecuteUICommandDelegate(FENDEVEX.Hosting.EnumUICommandType cmdType, FENDEVEX.Hosting.EnumUICommand cmd, object cmdArg, out object cmdUI);
    }
}
namespace Options
{
    /// <summary>
    /// Plain settings holder; the backing fields are hidden from the debugger, so only the
    /// properties appear there.
    /// </summary>
    class ViewOptions
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string label;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enabled;

        public string Label
        {
            get { return this.label; }
            set { this.label = value; }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }
    }
}
