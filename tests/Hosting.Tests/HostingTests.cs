using Autofac;
using DevExpress.XtraEditors;
using FENDEVEX;
using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Configuration.Startup;
using FENDEVEX.Core.Dependency.AutofacApi;
using FENDEVEX.Core.DependencyInjection;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;
using FENDEVEX.Hosting;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hosting.Tests
{
    public class AppHostTests
    {
        class Messages : IMessageService
        {
            public void SendMsg(EnumMessageType msgType, object msg, object sender = null) { }
            public void SendMsg(EnumMessageType msgType, IMessageReceiver msgReceiver, object msg, object sender = null) { }
            public void RegisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver, bool immediatelyRequestMsg = true) { }
            public void UnregisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver) { }
            public void UnregisterMsg(EnumMessageType msgType) { }
            public void RegisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser) { }
            public void UnregisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser) { }
            public void UnregisterResponser(EnumMessageType requestedMsgType) { }
        }

        class Page : IPageActive
        {
            public void HtmlControl(string url) { }
        }

        [Fact]
        public void ServiceSetOnContainerIsWhatCallersGet()
        {
            var messages = new Messages();
            AppHost.Container.Build(b => b.RegisterInstance<IMessageService>(messages));

            Assert.Same(messages, AppHost.Default.MessageService);
            Assert.Same(messages, AppHost.Default.GetService<IMessageService>());
        }

        [Fact]
        public void SecondBuildGivesScopeResolvingBothRegistrations()
        {
            var messages = new Messages();
            var page = new Page();
            AppHost.Container.Build(b => b.RegisterInstance<IMessageService>(messages));
            AppHost.Container.Build(b => b.RegisterInstance<IPageActive>(page));

            Assert.Same(messages, AppHost.Container.ServiceProvider.Resolve<IMessageService>());
            Assert.Same(page, AppHost.Default.GetService<IPageActive>(true));
            Assert.Same(messages, AppHost.Default.MessageService);
        }

        [Fact]
        public void MissingServiceIsNullWhenOptionalElseThrows()
        {
            AppHost.Container.Build(null);
            Assert.Null(AppHost.Default.GetService<IWaitFormService>(true));
            Assert.ThrowsAny<Autofac.Core.DependencyResolutionException>(() => AppHost.Default.GetService<IWaitFormService>());
        }
    }

    public class AppStartTests
    {
        public static readonly List<string> Calls = new List<string>();

        public class Registrar : IDependencyRegistrar
        {
            public int Order => 1;
            public void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
            {
                Calls.Add("register");
                builder.RegisterType<Refresh>().As<IRefreshService>();
            }
        }

        public class Module : AppModuleStartup
        {
            public override void Initialize() => IIocMainApiExtentions.IocApi.RegisterNamed<IRefreshService, Refresh>("Test.Refresh");
            public override void PostInitialize()
                => Calls.Add("post:" + (Kit.Cif.ResolveNamed<IRefreshService>("Test.Refresh") != null && AppHost.Default.RefreshService != null));
        }

        public class Refresh : IRefreshService
        {
            public void DoRefresh() { }
        }

        public class LateTask : IStartupTask
        {
            public int Order => 2;
            public void Execute() => Calls.Add("task2");
        }

        public class EarlyTask : IStartupTask
        {
            public int Order => 1;
            public void Execute() => Calls.Add("task1");
        }

        class Finder : ITypeFinder
        {
            public IEnumerable<Type> FindClassesOfType(Type assignTypeFrom)
                => typeof(AppStartTests).GetNestedTypes().Where(t => !t.IsAbstract && assignTypeFrom.IsAssignableFrom(t));
        }

        [Fact]
        public void StartRunsRegistrarsModulesThenTasksInOrder()
        {
            Calls.Clear();
            new AppStart(new Finder()).Start();
            Assert.Equal(new[] { "register", "post:True", "task1", "task2" }, Calls);
        }
    }

    public class CmdArgForCandleTests
    {
        [Fact]
        public void PresetPeriodsCarryUnitCountArithmeticAndCaption()
        {
            var start = new DateTime(2024, 1, 31, 9, 0, 0);
            CmdArgForCandle k5 = EnumCandleTimeSlice.K分5;

            Assert.Equal(EnumTimeUnit.分钟, k5.ValueUnit);
            Assert.Equal(5, k5.Value);
            Assert.Equal(start.AddMinutes(10), k5.AddByThisPeriod(start, 2));
            Assert.Equal(start.AddMonths(3), CmdArgForCandle.K季.AddByThisPeriod(start));
            Assert.Equal(start.AddSeconds(-30), CmdArgForCandle.K秒15.AddByThisPeriod(start, -2));
            Assert.Equal("5分钟", k5.GetPeriodCaption());
            Assert.Equal("日", CmdArgForCandle.K日.GetPeriodCaption());
            Assert.Equal("4小时", CmdArgForCandle.K时4.ToString());
        }

        [Fact]
        public void EqualPeriodsAreOneKeyAndRoundTripThroughSerializeForm()
        {
            var custom = CmdArgForCandle.CreateInstance(EnumCandleTimeSlice.Custom, EnumTimeUnit.分钟, 13);
            var set = new HashSet<CmdArgForCandle> { CmdArgForCandle.K分5, custom };

            Assert.Contains(CmdArgForCandle.CreateInstance((int)EnumCandleTimeSlice.K分5, (int)EnumTimeUnit.分钟, 5), set);
            Assert.DoesNotContain(CmdArgForCandle.K分10, set);
            Assert.Equal(custom, KLinePeriodForSerialize.ConvertFrom(KLinePeriodForSerialize.ConvertFrom(custom)));
            Assert.Equal(CmdArgForCandle.K分1, custom.ToBasePeriod());
            Assert.Equal(CmdArgForCandle.K月, CmdArgForCandle.K年.ToBasePeriod());
        }
    }

    public class MultiProcessMgrTests
    {
        [Fact]
        public void RestartArgumentsGiveIndexAndConfigPath()
        {
            MultiProcessMgr.InitValues();
            MultiProcessMgr.SetSpecifyProcessIndex(new[] { "PSN", "3" });

            Assert.Equal(3, MultiProcessMgr.GetProcessIndex());
            Assert.Equal("SidePro_Cache_3", MultiProcessMgr.CalcProcessPath());
            Assert.Throws<ArgumentException>(() => MultiProcessMgr.SetSpecifyProcessIndex(-1));
        }
    }

    public class UICmdLinkTests
    {
        public class SelfClosingDialog : XtraForm
        {
            public static int Shown;
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                Shown++;
                DialogResult = DialogResult.OK;
            }
        }

        public class Sheet : XtraUserControl
        {
        }

        class Owner : UserControl, IContentOwner
        {
        }

        [Fact]
        public void ModelLinkOpensItsDialogAndReleasesAOneOffDialog()
        {
            SelfClosingDialog.Shown = 0;
            var link = new UICmdLinkByModel<SelfClosingDialog>(EnumUICommand.Setting, false);
            var dialog = (SelfClosingDialog)link.ContentInstance;

            link.OpenContent(null, dialog);

            Assert.Equal(1, SelfClosingDialog.Shown);
            Assert.True(dialog.IsDisposed);
            Assert.NotSame(dialog, link.ContentInstance);
        }

        [Fact]
        public void UserControlLinkHostsOneSingletonInTheOwner()
        {
            var link = new UICmdLinkByUC<Sheet>(EnumUICommand.KChart, true);
            var owner = new Owner();

            link.OpenContent(owner, link.ContentInstance);
            link.OpenContent(owner, link.ContentInstance);

            Assert.Same(link.ContentInstance, owner.Controls.Cast<Control>().Single());
            link.ResetStatus();
            Assert.NotSame(owner.Controls[0], link.ContentInstance);
        }

        [Fact]
        public void JumpOutCommandsMapToTheirCommonCommand()
        {
            Assert.Equal(EnumUICommand.K线, UICommandHandler.ConverToCommonCmd(EnumUICommand.K线_从自定义跳出));
            Assert.Equal(EnumUICommand.K线, UICommandHandler.ConverToCommonCmd(EnumUICommand.K线));
            Assert.NotEqual(UICmdWrapper.GetValue(EnumUICommandType.国内期货, EnumUICommand.K线),
                UICmdWrapper.GetValue(EnumUICommandType.国际期货, EnumUICommand.K线));
        }
    }

    public class HistoryAndCollectionTests
    {
        [Fact]
        public void HistoryGoesBackAndForwardSkippingEntriesThatCannotNavigate()
        {
            var history = new UICmdHistoryRecorder();
            history.Add(EnumUICommandType.国内期货, EnumUICommand.自选行情);
            history.Add(EnumUICommandType.国内期货, EnumUICommand.分时图, false);
            history.Add(EnumUICommandType.国内期货, EnumUICommand.K线);

            Assert.Equal(EnumUICommand.自选行情, history.ToPrevious().Cmd);
            Assert.True(history.InStartForCurrent());
            // Used up, the history answers with the command it stays on, as the back and forward items expect.
            Assert.Equal(EnumUICommand.自选行情, history.ToPrevious().Cmd);
            history.Add(EnumUICommandType.国内期货, EnumUICommand.行情报价);
            Assert.True(history.InEndForCurrent());
            Assert.Equal(2, history.Count());
        }

        [Fact]
        public void ConcurrentListReleasesItsLockAfterEnumerationAndKeepsIndexInLimit()
        {
            IMyConcurrentList<int> list = new MyConcurrentList<int>();
            list.AddRange(new[] { 3, 1, 2 });
            Assert.Equal(6, list.Sum());
            list.Add(4);
            list.Sort();

            Assert.Equal(new[] { 1, 2, 3, 4 }, list.ToArray());
            Assert.True(list.TryGetInLimit(9, out var last, out var index));
            Assert.Equal((4, 3), (last, index));
            Assert.False(list.TryGet(9, out _));
            Assert.Equal(new[] { 1, 3 }, list.RemoveAll(i => i % 2 == 1));
        }

        [Fact]
        public void WrappedListReplacesAndKeepsLength()
        {
            var list = new WrappedList<int>(new[] { 1, 2, 3 });
            Assert.True(list.ReplaceFirst(i => i == 2, 20));
            Assert.False(list.ReplaceFirst(i => i == 9, 90));
            list.AddAndKeepLength(4, 3);

            Assert.Equal(new List<int> { 20, 3, 4 }, list.ToList());
            Assert.Null(new WrappedList<int>().MaxOrDefault(i => i));
        }
    }

    public class ServerAddressAndConfigTests
    {
        [Fact]
        public void GroupParsesAddressesAndLeavesMissingOnesOut()
        {
            var group = new ServerAddressGroup("main", 1, false, "127.0.0.1:8001", "tcp://localhost:8002", null);

            Assert.Equal("127.0.0.1:8001", group.Trade.HostAndPort);
            Assert.Equal("localhost", group.Market.Host);
            Assert.Same(group, group.Trade.OwnGroup);
            Assert.Null(group.MarketHistory);
        }

        [Fact]
        public void ServerConfigFallsBackToDefaultsAndServerValuesWin()
        {
            var config = new ServerConfig();
            Assert.True(config.UseBatchMarket);
            ((IServerConfigSource)config).SetDataSource(new Dictionary<string, string> { { ConfigKeyDefine.UseBatchMarket, "0" }, { ConfigKeyDefine.OfflineTipDisabled, "1" } });
            Assert.True(config.UseBatchMarket);
            ((IServerConfigSource)config).Clear();
            ((IServerConfigSource)config).SetDataSource(new Dictionary<string, string> { { ConfigKeyDefine.UseBatchMarket, "0" } });
            Assert.False(config.UseBatchMarket);
        }

        [Fact]
        public void ThrottleLetsOneReportPerKeyAndInterval()
        {
            var recorder = new ExceptionThrottleRecorder(60000);
            Assert.True(recorder.ShouldThrowThenUpdate("a"));
            Assert.False(recorder.ShouldThrowThenUpdate("a"));
            Assert.True(recorder.ShouldThrowThenUpdate("b"));
            recorder.AddNewException(new Exception());
            Assert.False(recorder.CheckAcceptable());
        }
    }

    public class NumberExtensionsTests
    {
        [Fact]
        public void BiggerUnitKeepsTheAskedDecimals()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("1232.34万", 12323424.5m.ToStringByBiggerUnit(2));
            Assert.Equal("-1.5亿", (-150000000.0).ToStringByBiggerUnit(1));
            Assert.Equal("12", 12.3f.ToStringByBiggerUnit(0));
        }
    }
}
