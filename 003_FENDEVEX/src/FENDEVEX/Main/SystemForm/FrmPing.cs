/*
 * Repeatedly pings the trade, push and history push servers and writes each round-trip time or
 * timeout to the top of a log box. On load it adds the public IP to the title, reads the three
 * hosts from the last cached server selection, and starts the ping loops from a background task.
 * Each loop runs on its own task, staggered by a second, and every 4.5 seconds calls its test
 * method through InvokeSafely. Closing the form clears isWorking, which each loop checks before
 * every round.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ML.Common;
using System.Threading.Tasks;
using System.Threading;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using IXROREL.Net.TcpClient;

namespace FENDEVEX.Main.SystemForm
{
    public partial class FrmPing : FrmBase
    {
        /// <summary>
        /// taskTrade stays null when the application runs in market-only mode.
        /// </summary>
        private Task taskMarket;
        private Task taskHis;
        private Task taskTrade;

        /// <summary>
        /// Hosts start empty and are filled in Load; an empty or null host makes TryPing skip that
        /// server.
        /// </summary>
        private string MarketIP = "";
        private string TradeIP = "";
        private string MarketHistoryIP = "";
        /// <summary>
        /// 是否继续测试。
        /// </summary>
        private bool isWorking = true;

        /// <summary>
        /// Resources
        /// </summary>
        private IStringLocalizer<FrmPing> Lang = StringLocalizer.Create<FrmPing>();

        public FrmPing()
        {
            InitializeComponent();
            //Double Buffering.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void ExecPingAction()
        {
            // Resetting the flag lets the loops start even if it was cleared before.
            isWorking = true;
            // In market-only mode no trade loop is started, so only two servers are pinged.
            if (!AppHost.IsMarketOnly)
            {
                this.taskTrade = Task.Factory.StartNew(this.PingTradeLoop);
            }
            this.taskMarket = Task.Factory.StartNew(this.PingMarketLoop);
            this.taskHis = Task.Factory.StartNew(this.PingHistoryLoop);
        }

        private string checkapi()
        {
            string str = "";
            try
            {
                // Downloads from the first public IP URL and wraps the reply, line breaks removed,
                // in a [pubip:label]…[/pubip] tag; any failure returns an empty string, which
                // leaves the title unchanged.
                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Encoding = System.Text.Encoding.Default;
                string result =
                    wc.DownloadString(MLTcpClient.PublicIpUrls[0]);
                string res = "[pubip:" + (string)Lang[@"公网IP"] + "]" + result.Replace("\r\n", "") + "[/pubip]";
                return res;
            }
            catch
            {
            }
            return str;
        }

        private void FrmPing_FormClosing(object sender, FormClosingEventArgs e)
        {
            isWorking = false;
        }

        private void FrmPing_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + checkapi();
            // The ?. leaves a host null when the cache holds no server of that kind.
            this.MarketIP = AppHost.ServerIPCfg.ServerSelector.LastCache.GetMarketServer()?.Address.Host;
            this.TradeIP = AppHost.ServerIPCfg.ServerSelector.LastCache.GetTradeServer()?.Address.Host;
            this.MarketHistoryIP = AppHost.ServerIPCfg.ServerSelector.LastCache.GetMarketHistoryServer()?.Address.Host;
            // Starting the loops on a task lets Load return without waiting for them.
            var taskLoad = Task.Factory.StartNew(() => this.LoadContent());
        }

        private void PingTradeLoop()
        {
            // Closing is noticed only at the top of a round, so a loop can sleep up to 4.5 s
            // before it exits.
            while (true)
            {
                if (!this.isWorking)
                    return;
                this.InvokeSafely(new Action(this.Test)); //实现跨线程的通信
                // 3000 + 1500 ms gives a 4.5 s pause between rounds, on top of the time the ping
                // itself takes.
                System.Threading.Thread.Sleep(3000 + 1500);
            }
        }

        private void Test()
        {
            // A null reply leaves the log as it is, and statuses other than Success and TimedOut
            // are not logged either.
            var r = TryPing(this.TradeIP);
            if (r == null)
                return;
            if (r.Status == IPStatus.Success)
            {
                // New lines are put before the old text, so the log reads newest first.
                this.txtLog.Text = DateTime.Now.ToString() + "\t" +  (string)Lang[@"交易服务器"] + " → " + r.RoundtripTime.ToString() + (string)Lang[@"毫秒"] + "\r\n" + this.txtLog.Text;
            }

            if (r.Status == IPStatus.TimedOut)
            {
                this.txtLog.Text = DateTime.Now.ToString() + "\t" + (string)Lang[@"交易服务器无响应"] + "\r\n" + this.txtLog.Text;
            }
        }

        private void PingMarketLoop()
        {
            // The one-second delay here and two seconds in the history loop stagger the three
            // loops.
            System.Threading.Thread.Sleep(1000);
            while (true)
            {
                if (!this.isWorking)
                    return;
                this.InvokeSafely(new Action(this.TestM)); //实现跨线程的通信
                System.Threading.Thread.Sleep(3000 + 1500);
            }
        }

        private void TestM()
        {
            var r = TryPing(this.MarketIP);
            if (r == null)
                return;
            if (r.Status == IPStatus.Success)
            {
                this.txtLog.Text = DateTime.Now.ToString() + "\t" +  (string)Lang[@"推送服务器"] + " → " + r.RoundtripTime.ToString() + (string)Lang[@"毫秒"] + "\r\n" + this.txtLog.Text;
            }

            if (r.Status == IPStatus.TimedOut)
            {
                this.txtLog.Text = DateTime.Now.ToString() + "\t" + (string)Lang[@"推送服务器无响应"] + "\r\n" + this.txtLog.Text;
            }
        }

        private void PingHistoryLoop()
        {
            System.Threading.Thread.Sleep(2000);
            while (true)
            {
                if (!this.isWorking)
                    return;
                this.InvokeSafely(new Action(this.TestHis)); //实现跨线程的通信
                System.Threading.Thread.Sleep(3000 + 1500);
            }
        }

        /// <summary>One ping of the host, or null when there is no host or its name cannot be resolved.</summary>
        private static PingReply TryPing(string host)
        {
            // No Ping is created for a null or empty host.
            if (string.IsNullOrEmpty(host))
                return null;
            try
            {
                // Waits at most 1500 ms; a slower reply comes back as TimedOut, and a name that
                // cannot be resolved raises PingException, caught below.
                return new Ping().Send(host, 1500);
            }
            catch (PingException)
            {
                return null;
            }
        }

        private void TestHis()
        {
            var r = TryPing(this.MarketHistoryIP);
            if (r == null)
                return;
            if (r.Status == IPStatus.Success)
            {
                this.txtLog.Text = DateTime.Now.ToString() + "\t" +  (string)Lang[@"历史推送服务器"] + " → " + r.RoundtripTime.ToString() + (string)Lang[@"毫秒"] + "\r\n" + this.txtLog.Text;
            }

            if (r.Status == IPStatus.TimedOut)
            {
                this.txtLog.Text = DateTime.Now.ToString() + "\t" + (string)Lang[@"历史推送服务器无响应"] + "\r\n" + this.txtLog.Text;
            }
        }

        private void LoadContent()
        {
            // Runs on the background task started in Load.
            this.ExecPingAction();
        }
    }
}
