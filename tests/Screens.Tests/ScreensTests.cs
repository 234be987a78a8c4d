/*
 * Runs the client's account screens against a local trade server, with user sim001 logged in.
 * Before any test, LoggedInFixture starts the server and points the server settings and branch
 * config at it. It also registers recording proxies for the command and message services, then
 * logs in. Each test opens a screen and drives its controls, using PumpUntil to let server replies
 * arrive on the test thread. Recorder<T> answers every interface call with a default value and
 * keeps each call's name and arguments, which the custom-period test reads.
 */
extern alias StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Lib.KPeriodCustom;
using FENDEVEX.Biz.Services.OrdersDataServiceReq;
using FENDEVEX.Main;
using FENDEVEX.Main.SystemForm;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.UI;
using IXROREL.IFutureTrade.Models.Enums;
using IXROREL.IFutureTrade.Models.Trade;
using IXROREL.Net.TcpClient;
using Xunit;

namespace Screens.Tests
{
    /// <summary>An interface whose calls are recorded (name and arguments) and answered with defaults.</summary>
    class Recorder<T> : RealProxy
    {
        /// <summary>
        /// Each entry is a method name with its input arguments, in call order.
        /// </summary>
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly T Proxy;
        public Recorder() : base(typeof(T)) { Proxy = (T)GetTransparentProxy(); }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.InArgs));
            var type = ((MethodInfo)call.MethodBase).ReturnType;
            // Value-type results come back as their defaults, such as 0 or false. Reference types
            // and void come back as null.
            return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>The stand-in server, the settings pointing at it, the commands recorded, and sim001 logged in.</summary>
    public sealed class LoggedInFixture : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the server is up before the
        /// settings point at its ports.
        /// </summary>
        readonly StandIn::TradeServer.StandInServer server = StandIn::TradeServer.StandInServer.Start();
        internal readonly Recorder<IUICommandService> Commands = new Recorder<IUICommandService>();

        public LoggedInFixture()
        {
            // A new, empty working folder for each fixture. It also serves as the branch config
            // path below, so files the screens write don't mix between runs.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "screens-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            // Keys are property getter names as the fake sees them. Any getter not listed answers
            // null.
            var cfg = new Dictionary<string, object>
            {
                ["get_TradeApiIP"] = "127.0.0.1:" + server.TradePort, ["get_MarketApiLoginIP"] = "127.0.0.1:" + server.MarketPort,
                ["get_MarketHistoryApiIP"] = "127.0.0.1:" + server.HistoryPort, ["get_AuthCode"] = "SIM-AUTH",
                ["get_ServerSelector"] = Fake<IServerSelector>.Create(name => name == "get_LastCache" ? Fake<IServerSelector>.Create(n => null) : null),
            };
            AppHost.SetServerIPCfg(Fake<IServerIPCfgService>.Create(name => cfg.TryGetValue(name, out var v) ? v : null));
            AppHost.SetAppBranch(EnumAppBranch.Master, Fake<IBranchResource>.Create(name => name == "get_ConfigPath" ? Environment.CurrentDirectory + "/" : null), null);
            AppHost.Container.Build(b =>
            {
                // Commands the screens issue reach this recorder, whose Calls the custom-period
                // test inspects.
                b.RegisterInstance(Commands.Proxy).As<IUICommandService>();
                b.RegisterInstance(new Recorder<IMessageService>().Proxy).As<IMessageService>();
            });
            // The login goes out again once the connection is up.
            Action login = () => GobalVariables.TradeUser.Login("sim001", "sim001pwd");
            // Login is sent now and again on each front connection until the user is set. The
            // handler is removed afterwards, so later reconnections don't log in again.
            GobalVariables.TradeApi.OnFrontConnectedHandler += login;
            login();
            ScreensTests.PumpUntil(() => GobalVariables.TradeUser.CurrentUser != null);
            GobalVariables.TradeApi.OnFrontConnectedHandler -= login;
        }

        /// <summary>
        /// Stops the server once the class's tests are done.
        /// </summary>
        public void Dispose() => server.Dispose();
    }

    public class ScreensTests : IClassFixture<LoggedInFixture>
    {
        readonly LoggedInFixture fixture;
        public ScreensTests(LoggedInFixture fixture) { this.fixture = fixture; }

        internal static void PumpUntil(Func<bool> done)
        {
            // Keeps the message loop running, checking every 20 ms, for at most 10 seconds. It
            // returns quietly on timeout, so the assertion after it reports the failure.
            for (var end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        [Fact]
        public void ChangePassword_ChecksTheNewPasswordThenSendsOldAndNewAndShowsTheAnswer()
        {
            using (var form = new FrmChangePwd())
            {
                form.Show();
                form.txtOldPwd.Text = "sim001pwd";
                // With the new-password fields empty, the form shows the empty-password message
                // without contacting the server.
                form.btnOK.PerformClick();
                Assert.Equal("密码不能为空！", form.lblMessage.Text);
                form.txtNewPwd.Text = "new001";
                form.txtConfirmPwd.Text = "new002";
                // New passwords that differ are refused before any request is sent.
                form.btnOK.PerformClick();
                Assert.Equal("两次输入的新密码不一致！", form.lblMessage.Text);

                form.txtOldPwd.Text = "wrong";
                form.txtConfirmPwd.Text = "new001";
                form.btnOK.PerformClick();
                // A wrong old password does go to the server. OK is disabled while the answer is
                // awaited, so its re-enabling marks the reply, and the dialog stays open.
                PumpUntil(() => form.btnOK.Enabled);
                Assert.Equal("原密码错误", form.lblMessage.Text);
                Assert.Equal(DialogResult.None, form.DialogResult);

                form.txtOldPwd.Text = "sim001pwd";
                form.btnOK.PerformClick();
                // With the right old password, the dialog ends with OK and the stored user takes
                // the new password.
                PumpUntil(() => form.DialogResult == DialogResult.OK);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("new001", GobalVariables.TradeUser.CurrentUser.Password);
            }
        }

        [Fact]
        public void Balance_ShowsTheServersBillAndExportsIt()
        {
            // Starts with an empty bill. Showing the form requests the bill, whose number is set
            // once the answer arrives.
            using (var form = new FrmBalance(new RspBalanceBillField()))
            {
                form.Show();
                PumpUntil(() => !string.IsNullOrEmpty(form.Bill.BalanceBillNo));
                Assert.StartsWith("SIM001-", form.Bill.BalanceBillNo);
                Assert.Single(form.Bill.UserAccounts);
                var file = Path.GetTempFileName();
                form.ExportBill(file);
                var text = File.ReadAllText(file);
                // The export holds the bill's creation time and the first account's previous
                // deposit as text.
                Assert.Contains(form.Bill.CreateTime, text);
                Assert.Contains(form.Bill.UserAccounts[0].PreDeposit.ToString(), text);
            }
        }

        [Fact]
        public void BalanceReport_PrintsTheBillsValues()
        {
            var bill = new RspBalanceBillField { TradingDay = "20240102", CreateTime = "2024-01-02 15:30:00" };
            bill.UserAccounts.Add(new RspTradingAccountField { PreDeposit = 123456, CurrencyNo = "CNY" });
            bill.Trades.Add(new RspTradeField { TradeID = "T-77", InstrumentID = "rb2405", Price = 3512, Volume = 3 });
            using (var report = new BanalceReport())
            {
                report.setData(bill);
                // Texts are laid out at width 747. Subset checks that each listed value appears
                // among them.
                var texts = report.LayoutTexts(747).ConvertAll(t => t.Value);
                Assert.Subset(new HashSet<string>(texts), new HashSet<string> { "20240102", "2024-01-02 15:30:00", "123456", "CNY", "T-77", "rb2405", "3512" });
            }
        }

        [Fact]
        public void ExportBill_WritesEachRowsContractSideDateAndPriceEffectAndFee()
        {
            var bill = new RspBalanceBillField { CreateTime = "2024-01-02 15:30:00" };
            bill.UserAccounts.Add(new RspTradingAccountField());
            bill.PositionDetails.Add(new RspInvestorPositionDetailField { InstrumentID = "rb2405", Direction = IxvaLorDirectionType.Sell, OpenDate = "2024-01-02 10:00:00", OpenPrice = 3512, Volume = 2 });
            bill.Trades.Add(new RspTradeField { InstrumentID = "rb2405", Direction = IxvaLorDirectionType.Buy, PositionEffect = MLPositionEffectType.ML_PositionEffect_OPEN, TradeTime = "10:00:00", Volume = 1, PriceFree = 3 });
            bill.Trades.Add(new RspTradeField { InstrumentID = "rb2405", Direction = IxvaLorDirectionType.Sell, PositionEffect = MLPositionEffectType.ML_PositionEffect_COVER, TradeTime = "11:00:00", Volume = 1, PriceFree = 3, Price = 3100, CloseProfit = -120, CloseCount = 1 });
            var file = Path.GetTempFileName();
            new ExportUserBalanceBill().GenerateFile(bill, file);
            // Takes the rows that mention the contract, cut at '|' and trimmed. The first cell is
            // whatever comes before the first '|'.
            var rows = File.ReadAllLines(file).Where(l => l.Contains("rb2405")).Select(l => l.Split('|').Select(c => c.Trim()).ToList()).ToList();
            // The position-detail row holds the contract, the text for its Sell direction, and the
            // open time shortened to a two-digit year and minutes. Then come the direction again,
            // volume 2 and open price 3512.
            Assert.Equal(new[] { "rb2405", "卖", "24-01-02 10:00", "卖", "2", "3512" }, rows[0].GetRange(1, 6));
            // The opening buy trade shows its direction, a close profit of 0, volume 1, the open
            // effect and fee 3.
            Assert.Equal(new[] { "买", "0", "1", "开仓", "3" }, rows[1].GetRange(5, 5));
            // The closing sell trade shows a close profit of -120 where the opening trade shows 0.
            Assert.Equal(new[] { "卖", "-120", "1", "平仓", "3" }, rows[2].GetRange(5, 5));
            // A fourth row repeats the close, with its price 3100 before the profit, volume,
            // effect and fee.
            Assert.Equal(new[] { "卖", "3100", "-120", "1", "平仓", "3" }, rows[3].GetRange(4, 6));
        }

        [Fact]
        public void TradeLog_ListsTheServersTradesOfTheDaysAsked()
        {
            var user = GobalVariables.TradeUser.CurrentUser;
            // A market buy of one rb2510 lot for the logged-in account. The test expects the
            // server to answer with a trade that the log then lists.
            new TradeRequest().ReqOrderInsert(new ReqInputOrderField
            {
                ExchangeID = "SHFE", ProductID = "rb", InstrumentID = "rb2510", UserID = user.UserId, InvestorID = user.AccountID, Direction = IxvaLorDirectionType.Buy,
                VolumeTotalOriginal = 1, OrderPriceType = CTPEntrustPriceType.AnyPrice, PositionEffectType = MLPositionEffectType.ML_PositionEffect_OPEN,
            });
            using (var form = new FrmUserTradeLog())
            {
                form.Show();
                // Waits until the grid is bound to a non-empty list of trades.
                PumpUntil(() => (form.gridTrades.DataSource as List<RspTradeField>)?.Count > 0);
                var trade = Assert.Single((List<RspTradeField>)form.gridTrades.DataSource);
                Assert.Equal(new object[] { "rb2510", IxvaLorDirectionType.Buy, 1, 3.0 }, new object[] { trade.InstrumentID, trade.Direction, trade.Volume, trade.PriceFree });
                // The raw row's HedgeFlag is 0, which its enum doesn't name: the grid shows the number.
                Assert.Equal("0", form.gridTrades.Rows[0].Cells["HedgeFlag"].FormattedValue);
            }
        }

        [Fact]
        public void Ping_TitleShowsThePublicIpAnsweredAtTheSettingsAddress()
        {
            // Port 0 lets the system pick a free loopback port, read back from LocalEndpoint
            // below.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.AcceptTcpClientAsync().ContinueWith(t =>
            {
                using (var stream = t.Result.GetStream())
                {
                    // The request is read and ignored. The reply is a bare HTTP/1.0 200 whose body
                    // is the address the title should show.
                    stream.Read(new byte[4096], 0, 4096);
                    var answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\n\r\n10.0.0.7");
                    stream.Write(answer, 0, answer.Length);
                }
            });
            // The public-address lookup is pointed at this listener alone.
            MLTcpClient.PublicIpUrls = new[] { "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/getip.txt" };
            using (var form = new FrmPing())
            {
                form.Show();
                // The title is checked right after Show, so the test expects the lookup to have
                // finished by the time Show returns.
                Assert.Contains("10.0.0.7", form.Text);
                form.Close();
            }
            listener.Stop();
        }

        [Fact]
        public void CustomKPeriod_OpensTheKLineChartAtThePeriodEntered()
        {
            using (var form = new CustomKPeriodForm())
            {
                form.Show();
                form.spinValue.Value = 7;
                form.cboUnit.SelectedItem = EnumTimeUnit.分钟;
                // Cleared so that only the call made by OK is counted.
                fixture.Commands.Calls.Clear();
                form.btnOK.PerformClick();
                var call = Assert.Single(fixture.Commands.Calls);
                Assert.Equal("Execute", call.Key);
                // Expects one Execute call: the extended command type, the K-line command, and a
                // custom period of 7 in EnumTimeUnit.分钟.
                Assert.Equal(new object[] { EnumUICommandType.Extended, EnumUICommand.CmdKLine, CmdArgForCandle.CreateInstance(EnumCandleTimeSlice.Custom, EnumTimeUnit.分钟, 7) }, call.Value);
            }
        }

        [Fact]
        public void ConfirmClose_TrayChoiceAnswersYesAndExitChoiceAnswersOk()
        {
            using (var form = new FrmConfimClose())
            {
                form.Show();
                // The default choice is the tray choice, answered with Yes.
                form.btnOK.PerformClick();
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            using (var form = new FrmConfimClose())
            {
                form.Show();
                form.rdoExit.Checked = true;
                // Choosing exit answers OK instead.
                form.btnOK.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void LocalConditionOrders_DeleteMarksOnlyTheShownOrdersDeletedInTheStoredList()
        {
            var waiting = new ConditionOrder { Localno = "1", State = ConditionState.NeedTrigger.ToString() };
            var other = new ConditionOrder { Localno = "2", State = ConditionState.NeedTrigger.ToString() };
            // Both orders are stored, but the form is given only the first.
            GobalVariables.UserConfigService.SerializeGridData(new List<ConditionOrder> { waiting, other });
            using (var form = new FrmLocalConditionOp(new List<ConditionOrder> { waiting }))
                form.DeleteOrders();
            // Only the shown order's stored state becomes 已删除. The other keeps NeedTrigger, and
            // the stored order of the list is kept.
            Assert.Equal(new[] { ConditionState.已删除.ToString(), ConditionState.NeedTrigger.ToString() },
                GobalVariables.UserConfigService.DeserializeGridData<ConditionOrder>().Select(p => p.State));
        }
    }
}
