extern alias StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FENDEVEX.Biz;
using FENDEVEX.Hosting;
using FENDEVEX.Lib;
using FENDEVEX.Lib.Trade;
using FENDEVEX.Model.TradeModule;
using FENDEVEX.UI;
using FENDEVEX.UI.Config;
using IXROREL.IFutureTrade.Models.Trade;
using Xunit;

namespace UI.Tests
{
    /// <summary>An interface whose members answer from a function (default values otherwise).</summary>
    /// <summary>The stand-in server, the server setting pointing at it, and a scratch working folder.</summary>
    public sealed class StandInFixture : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the server's ports already
        /// exist when the address settings are built.
        /// </summary>
        readonly StandIn::TradeServer.StandInServer server = StandIn::TradeServer.StandInServer.Start();

        public StandInFixture()
        {
            // The "N" format gives a folder name without dashes. The same folder later serves as
            // the config path.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ui-tests-" + Guid.NewGuid().ToString("N"))).FullName;
            // Keys are getter names because Fake passes the called method's name. Any getter not
            // listed here gets null or its type's default.
            var cfg = new Dictionary<string, object>
            {
                ["get_TradeApiIP"] = "127.0.0.1:" + server.TradePort, ["get_MarketApiLoginIP"] = "127.0.0.1:" + server.MarketPort,
                ["get_MarketHistoryApiIP"] = "127.0.0.1:" + server.HistoryPort, ["get_AuthCode"] = "SIM-AUTH",
                ["get_MarketUserID"] = "mkt001", ["get_MarketUserPwd"] = "mkt001pwd",
            };
            AppHost.SetServerIPCfg(Fake<IServerIPCfgService>.Create(name => cfg.TryGetValue(name, out var v) ? v : null));
            // Only ConfigPath is answered, with a trailing slash; every other branch member gets
            // null or a default.
            AppHost.SetAppBranch(EnumAppBranch.Master, Fake<IBranchResource>.Create(name => name == "get_ConfigPath" ? Environment.CurrentDirectory + "/" : null), null);
            // Every message-service call returns null or its type's default.
            AppHost.Container.Build(b => b.RegisterInstance(Fake<IMessageService>.Create(name => null)).As<IMessageService>());
        }

        /// <summary>
        /// Stops the server once the class's tests are done.
        /// </summary>
        public void Dispose() => server.Dispose();
    }

    public class UITests : IClassFixture<StandInFixture>
    {
        static LoginFormBody Body(Form form) => form.Controls.OfType<LoginFormBody>().Single();

        /// <summary>
        /// Searches all descendants. Single throws if no control, or more than one, has that name.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        static void PumpUntil(Func<bool> done)
        {
            // Checks done every 20 ms and processes window messages in between, for at most 10
            // seconds. On timeout it returns silently, so the assertions that follow fail instead.
            for (var end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>The login window open, the institution picked, user, password and the captcha typed.</summary>
        static SysLogin OpenLogin(string user, string password)
        {
            var form = new SysLogin();
            form.Show();
            Application.DoEvents();
            var body = Body(form);
            // Picks the first institution, so the combo box must already be filled.
            Find<ComboBoxEdit>(body, "cboIns").SelectedIndex = 0;
            body.UserID = user;
            body.Password = password;
            // Reads the generated captcha from the private validCode field so that the typed code
            // matches it.
            var code = (ML.Common.ValidCode)typeof(LoginFormBody).GetField("validCode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(body);
            Find<TextEdit>(body, "txtWPValidCode").Text = code.CheckCode;
            return form;
        }

        [Fact]
        public void Login_EmptyUser_ShowsTheFormsMessageAndSendsNothing()
        {
            using (var form = OpenLogin("", "sim001pwd"))
            {
                bool sent = false;
                // Would flip only if the body raised LoginButtonClick, so a false result shows
                // validation stopped the login first.
                Body(form).LoginButtonClick += (s, e) => sent = true;
                Body(form).LoginButton.PerformClick();
                Assert.Equal("请输入用户名！", Body(form).Error);
                Assert.False(sent);
            }
        }

        [Fact]
        public void Login_RightPassword_ClosesWithOkAndSetsIsLogin()
        {
            using (var form = OpenLogin("sim002", "sim002pwd"))
            {
                Body(form).LoginButton.PerformClick();
                // The login reply arrives asynchronously, and the form hides once it closes.
                PumpUntil(() => !form.Visible);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(GobalVariables.IsLogin);
                Assert.Equal("模拟机构", GobalVariables.TradeUser.CurrentUser.InsInfo.InsName);
            }
        }

        [Fact]
        public void Login_WrongPassword_ShowsTheServersErrorAndStaysOpen()
        {
            using (var form = OpenLogin("sim001", "wrong"))
            {
                Body(form).LoginButton.PerformClick();
                // Waits for any error text, then checks that it is the server's message.
                PumpUntil(() => Body(form).Error != "");
                Assert.Equal("用户名或密码错误", Body(form).Error);
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void Alarm_AddedInFrmAlarm_IsInTheListFrmAlarmMgrReads()
        {
            // Registers the instrument so the dialog can resolve rb2510 from the picked key.
            TradeSingleResource.Default.AddOrUpdate(new RspInstrumentField { InstrumentID = "rb2510", ExchangeID = "SHFE", InstrumentName = "螺纹钢2510" });
            // A quote cached before the dialog opens, and no tick while it is open: 3520 lies below it.
            GobalVariables.Internalcache.MarketDatas["SHFErb"] = new FENDEVEX.Biz.Services.MarketData { DepthData = new IXROREL.IFutureTrade.Models.Market.RspDepthData { LastPrice = 3600 } };
            using (var frm = new FrmAlarm(0, ""))
            {
                frm.Show();
                // Imitates a pick from the fast-search popup.
                frm.Receive(EnumMessageType.PopFastSearch_Alarm, new InstrumentKey { InstrumentID = "rb2510", ExchangeID = "SHFE", InstrumentName = "螺纹钢2510" }, null);
                Find<TextEdit>(frm, "txtPrice").Text = "3520";
                Find<SimpleButton>(frm, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (var mgr = new FrmAlarmMgr())
            {
                // Opening a fresh manager and reading its grid's DataSource shows whether the
                // alarm saved by the closed dialog was stored.
                var rows = (List<AlarmInfo>)Find<GridControl>(mgr, "gridControlAlarm").DataSource;
                Assert.Contains(rows, a => a.ContractCode == "rb2510" && a.TriggerPrice == 3520m && a.ConditionFlag == "<=");
            }
        }
    }
}
