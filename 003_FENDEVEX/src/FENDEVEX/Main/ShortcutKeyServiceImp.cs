/*
 * Maps keyboard shortcuts to application actions. ProcessCmdKey matches the exact key combination
 * and runs the matching navigator, chart, settings, style or config action. It then forwards the
 * same message and key to every CmdKeyHandler subscriber, so subscribers run after the built-in
 * action.
 */
using FENDEVEX.Hosting;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public class ShortcutKeyServiceImp : IShortcutKeyService
    {
        public bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData carries modifier flags, so each case matches only that exact combination;
            // Shift+Return, for example, matches no case and gets only the subscriber call below.
            switch (keyData)
            {
                case Keys.Return:
                    {
                        // The null-conditional chain makes the key do nothing when there is no
                        // navigator service or current tab; the chart cases below work the same
                        // way.
                        AppHost.Default.MarketTopTabNavigatorService?.Current?.ToNext();
                    }
                    break;
                case Keys.Escape:
                    {
                        AppHost.Default.MarketTopTabNavigatorService?.Current?.ToPrevious();
                    }
                    break;
                case Keys.Tab:
                    {
                        AppHost.Default.MarketTopTabNavigatorService?.Current?.ToggleKLineAndTimeChart();
                    }
                    break;
                case (Keys.R | Keys.Alt):
                    {
                        StatusMgr.StatusSettingsForm.ShowSettingForm();
                    }
                    break;
                case Keys.Insert:
                    {
                        AppHost.Default.CandleChartService?.CurrentProvider?.AddSecondaryChart();
                    }
                    break;
                case Keys.Delete:
                    {
                        AppHost.Default.CandleChartService?.CurrentProvider?.RemoveSecondayChart();
                    }
                    break;
                case (Keys.Control | Keys.End):
                    break;
                case (Keys.T | Keys.Alt):
                    {
                        UIStyleSelectForm.ShowSelectForm();
                    }
                    break;
                case (Keys.M | Keys.Alt):
                    {
                        OpenConfigCmd.OpenConfigFile();
                    }
                    break;
            }
            // This runs for every key, matched or not, and the method then reports the key as
            // handled in every case.
            OnCmdKeyHandler(ref msg, keyData);
            return true;
        }

        #region event

        ShortcutKeyHandler cmd_key_handler;
        public event ShortcutKeyHandler CmdKeyHandler
        {
            add { cmd_key_handler += value; }
            remove { cmd_key_handler -= value; }
        }


        protected void OnCmdKeyHandler(ref Message msg, Keys keyData)
        {
            // msg is passed by reference, so a subscriber that changes it changes the caller's
            // message as well.
            cmd_key_handler?.Invoke(ref msg, keyData);
        }


        #endregion
    }
}
