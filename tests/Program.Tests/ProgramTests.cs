/*
 * Starts the trading client once through its private Main, with the arguments the restart helper
 * would pass. Each later test then checks the main window's commands, hotkeys, tray item, notices
 * and session push on a fresh MainForm. Ui.Run hosts each piece of UI code on its own STA thread,
 * whose timer cancels and records modal dialogs; blocking windows therefore end, and the test can
 * check which ones appeared. The xUnit collection fixture runs the start-up once, before any test
 * of the 'program' collection. That start-up leaves behind the container and host settings the
 * main-window tests rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using FENDEVEX.Biz;
using FENDEVEX.Biz.Services;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Utils;
using FENDEVEX.Main;
using IXROREL.IFutureTrade.Models;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Runs code on a new STA thread. Every modal window it opens is recorded and closed with
    /// Cancel, the way a user dismisses it.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Returns the modal forms seen while action ran, in the order the timer found them. Any
        /// exception from action is rethrown on the caller's thread, wrapped in a new exception.
        /// </summary>
        public static List<Form> Run(Action action)
        {
            var dialogs = new List<Form>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A Windows Forms timer ticks on this thread's message loop. It therefore fires
                // while a modal dialog's own loop is running, and it can reach that dialog.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        dialogs.Add(form);
                        // Setting DialogResult on a modal form ends its ShowDialog loop, as a
                        // Cancel click would.
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                // Disposed on the thread that made it, once action has returned, so no later tick
                // touches forms.
                timer.Dispose();
            });
            // Windows Forms windows and dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The two-minute limit stops a dialog the timer cannot close from hanging the run. The
            // dialogs list and error are read only after Join, when the thread has finished.
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the UI thread did not finish");
            if (error != null) throw new Exception("the UI thread failed", error);
            return dialogs;
        }
    }

    /// <summary>
    /// Starts the program the way the restart helper (002) does, with "PSN 2"; the login window
    /// that the start-up opens is cancelled, so Main returns.
    /// </summary>
    public class StartupFixture
    {
        public List<Form> Dialogs { get; }

        public StartupFixture()
        {
            // Main is private, so it is found by reflection and given the two arguments the
            // restart helper passes.
            MethodInfo main = typeof(FENDEVEX.Main.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Dialogs = Ui.Run(() => main.Invoke(null, new object[] { new[] { "PSN", "2" } }));
        }
    }

    /// <summary>
    /// xUnit makes one StartupFixture for the whole collection, before its first test, and runs the
    /// collection's classes one after another. The start-up therefore happens once and is shared.
    /// </summary>
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<StartupFixture>
    {
    }

    [Collection("program")]
    public class StartupTests
    {
        private readonly StartupFixture startup;

        public StartupTests(StartupFixture startup)
        {
            this.startup = startup;
        }

        [Fact]
        public void Start_up_as_the_restart_helper_starts_it_runs_to_the_login_window()
        {
            // The start-up showed exactly one modal window, the login window, which Ui.Run
            // cancelled.
            Assert.IsType<FENDEVEX.UI.SysLogin>(Assert.Single(startup.Dialogs));

            // The index that 002 passes after "PSN" picks the configuration, and so the mutex.
            var branch = Assert.IsType<DefaultBranchResource>(AppHost.BranchResource);
            // 2 is the index the fixture passed after PSN.
            Assert.Equal(2, MultiProcessMgr.GetProcessIndex());
            // The config path ends in a folder named after the index, and the single-instance
            // mutex key is made from that path.
            Assert.EndsWith(Path.DirectorySeparatorChar + "2" + Path.DirectorySeparatorChar, branch.ConfigPath);
            using (var mutex = Mutex.OpenExisting(BaseLock.CreateMutexKey(branch.ConfigPath)))
            {
                // A zero-wait acquire succeeds only if no one holds the mutex. It is released
                // again at once, so later code finds it free.
                Assert.True(mutex.WaitOne(0), "the single-instance mutex is released when the start-up ends");
                mutex.ReleaseMutex();
            }

            // AppStart ran the parts' start-ups and registrars (006's registers the user services).
            Assert.True(AppHost.Container.ServiceProvider.IsRegistered<ITradeUser>());
        }
    }

    [Collection("program")]
    public class MainWindowTests
    {
        /// <summary>
        /// The fixture is taken only so that the start-up has run, and the container exists, before
        /// these tests; it is not otherwise used.
        /// </summary>
        public MainWindowTests(StartupFixture startup)
        {
        }

        /// <summary>The main window as the start-up makes it after the login: its services go into the container.</summary>
        private static MainForm NewMainWindow()
        {
            var form = new MainForm();
            // Registers the form as every interface it implements, so services resolved from the
            // container reach this window.
            AppHost.Container.Build(b => b.RegisterInstance(form).AsImplementedInterfaces());
            return form;
        }

        [Fact]
        public void Start_up_commands_fill_the_layout_with_the_quotation_grid_and_the_trade_area()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    ILayoutSheet sheet = ((ILayoutService)form).CurrentLayoutSheet;
                    // This is the layout the start-up commands choose; the next lines check the
                    // single control in each of its three panes.
                    Assert.IsType<DefaultLayoutSheet3>(sheet);
                    Assert.IsType<FENDEVEX.Lib.FuturesQuotationGridSheet>(Assert.Single(sheet.PublicMarketPage.Controls.Cast<Control>()));
                    Assert.IsType<FENDEVEX.Lib.Trade.TradeFrame>(Assert.Single(sheet.TradePanelContainer.Controls.Cast<Control>()));
                    var fill = Assert.IsType<FENDEVEX.Lib.FuturesQuotationFill>(Assert.Single(sheet.ContractDetailPanelContainer.Controls.Cast<Control>()));
                    // The grid's and the charts' order command hands its contract to the order panel.
                    ((IUICommandService)form).Execute(EnumUICommand.盘口区内容, new FENDEVEX.Lib.InstrumentKey { InstrumentID = "rb2601", ExchangeID = "SHFE" });
                    Assert.Equal("rb2601", fill.RealInstrumentID);
                }
            });
        }

        [Fact]
        public void The_order_panel_beside_the_chart_follows_the_contract_the_chart_shows()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    // The detail pane's only control is the order panel.
                    var fill = (FENDEVEX.Lib.FuturesQuotationFill)((ILayoutService)form).CurrentLayoutSheet.ContractDetailPanelContainer.Controls[0];
                    // What a double click on the grid's row runs.
                    ((IUICommandService)form).Execute(EnumUICommand.K线, new FENDEVEX.Lib.InstrumentKey { InstrumentID = "rb2510", ExchangeID = "SHFE" });
                    Assert.Equal("rb2510", fill.RealInstrumentID);
                }
            });
        }

        [Fact]
        public void Chart_trade_panel_and_notice_commands_of_the_sheets_and_hotkeys_reach_the_layout()
        {
            var dialogs = Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    form.Show();
                    ILayoutSheet sheet = ((ILayoutService)form).CurrentLayoutSheet;
                    // The quotation grid opens the chart under the name K线.
                    ((IUICommandService)form).Execute(EnumUICommand.K线, null);
                    // Even with a null argument the chart opens, as the only control on the K-line
                    // page.
                    Assert.IsType<FENDEVEX.Lib.FuturesCandleChartSheet>(Assert.Single(sheet.KLinePage.Controls.Cast<Control>()));
                    var processCmdKey = typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    // ProcessCmdKey is not public, so it is called by reflection with an empty
                    // message.
                    processCmdKey.Invoke(form, new object[] { new Message(), Keys.F1 });
                    Assert.False(sheet.TradePanelVisible, "F1 hides the trade panel");
                    // F12 opens the notice window modally. Ui.Run's timer cancels it, and it is
                    // the single dialog checked after the run.
                    processCmdKey.Invoke(form, new object[] { new Message(), Keys.F12 });
                }
            });
            Assert.IsType<NoticeForm>(Assert.Single(dialogs));
        }

        [Fact]
        public void Toolbar_period_and_cross_hair_commands_act_on_the_K_line_chart()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    var commands = (IUICommandService)form;
                    var chart = (FENDEVEX.Lib.FuturesCandleChartSheet)commands.Execute(EnumUICommand.K线, new FENDEVEX.Lib.InstrumentKey { InstrumentID = "rb2601", ExchangeID = "SHFE" });
                    // Switches the chart returned above to the K分5 period. The main pane's title
                    // then joins the contract and the period caption.
                    commands.Execute(EnumUICommand._主图窗口状态_ReInit, CmdArgForCandle.K分5);
                    Assert.Equal("rb2601 " + CmdArgForCandle.K分5.GetPeriodCaption(), chart.Chart.MainDiv.Title);
                    commands.Execute(EnumUICommand.工具_十字光标_显示, null);
                    Assert.True(chart.Chart.ShowCrossHair);
                }
            });
        }

        [Fact]
        public void Switch_account_command_while_logged_out_opens_the_in_session_login()
        {
            var dialogs = Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    form.Show();
                    // What loginCMItem_ItemClick runs; the login is cancelled.
                    ((IUICommandService)form).TracelessExecute(EnumUICommand.切换交易账户, null);
                }
            });
            // The in-session login is the only modal window shown, and Ui.Run cancelled it.
            Assert.IsType<FENDEVEX.UI.UserLogin>(Assert.Single(dialogs));
        }

        [Fact]
        public void Trade_only_command_opens_the_trade_window_and_closing_it_brings_the_main_window_back()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    ((IWindowInitializer)form).Init();
                    form.Show();
                    // What F8 does once logged in: hide the main window, then run the trade-only command.
                    form.Visible = false;
                    ((IUIWindowService)form).SetTradeOnly(true);
                    ((IUICommandService)form).Execute(EnumUICommand.行情交易一体化, null);
                    // The trade-only window is not modal, so it stays open until it is closed
                    // here. Closing it is what should restore the main window and clear the
                    // trade-only flag.
                    Application.OpenForms.OfType<FENDEVEX.Lib.Trade.TradeOnly>().Single().Close();
                    Assert.True(form.Visible);
                    Assert.False(((IUIWindowService)form).TradeOnly);
                }
            });
        }

        [Fact]
        public void Tray_show_item_brings_the_hidden_window_back()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    form.Show();
                    form.Hide();
                    // The tray menu item is private and is read by reflection. Clicking it should
                    // show the window that was hidden just before.
                    var trayShowItem = (ToolStripMenuItem)typeof(MainForm).GetField("trayShowItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    trayShowItem.PerformClick();
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void A_notice_balloon_raised_by_the_notice_timer_is_made_on_the_main_window_thread()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    form.Show();
                    // The notice timer raises it from a pool thread; one made there is never painted nor closed.
                    var timerThread = new Thread(() => ((IUISysNotifyService)form).ShowMsg("newNoticeMessage"));
                    // The loop below keeps this thread's messages flowing while the other thread
                    // runs. Work handed to this thread can then run here, rather than waiting on a
                    // blocked loop.
                    timerThread.Start();
                    while (timerThread.IsAlive) Application.DoEvents();
                    // The balloon is found by its type name. InvokeRequired being false means it
                    // was created on this thread.
                    var balloon = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "BalloonWindow");
                    Assert.False(balloon.InvokeRequired);
                    balloon.Close();
                }
            });
        }

        [Fact]
        public void Alt_R_opens_the_status_settings()
        {
            Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    var message = new Message();
                    typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { message, Keys.Alt | Keys.R });
                    // The settings window opens without blocking, so it is looked up among the
                    // open forms and closed here.
                    var settings = Application.OpenForms.OfType<FENDEVEX.Main.StatusMgr.StatusSettingsForm>().ToList();
                    Assert.Single(settings);
                    settings.ForEach(f => f.Close());
                }
            });
        }

        [Fact]
        public void Kick_out_push_ends_the_session_after_telling_the_user()
        {
            // Set first, so the assertion below shows that the kick-out clears it.
            GobalVariables.AllowReload = true;
            var dialogs = Ui.Run(() =>
            {
                using (var form = NewMainWindow())
                {
                    var kickOut = new RspKickOutField { ErrInfo = new RspErrInfo { ErrorID = 0, ErrorMsg = "account logged in elsewhere" } };
                    // The private session handler is read by reflection and given a kick-out push
                    // directly.
                    var session = (IMessageReceiver)typeof(MainForm).GetField("sessionHandle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    session.Receive(EnumMessageType.KickOutMsg, kickOut, null);
                }
            });
            Assert.False(GobalVariables.AllowReload, "no automatic re-login after a kick-out");
            // The single modal window is the message that tells the user, which Ui.Run cancelled.
            Assert.Single(dialogs);
        }
    }
}
