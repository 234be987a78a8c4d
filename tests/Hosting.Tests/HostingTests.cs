/*
 * Exercises the hosting layer through its static entry points: AppHost's shared container,
 * AppStart's ordered startup, MultiProcessMgr's process index, the UI command links and the
 * command history, plus the server config reader and the concurrent list. Much of this state is
 * static or process-wide, so tests reset what they read (Calls.Clear, InitValues, Shown = 0) or
 * assert only on instances they made themselves. The nested classes have almost no behaviour. They
 * exist to be registered, found by type or shown, so that object identity and call order can be
 * asserted.
 */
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
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hosting.Tests
{
    public class AppHostTests
    {
        /// <summary>
        /// Every member is empty; the instance only serves as an identity that Assert.Same can
        /// match after it has passed through the container.
        /// </summary>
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

        /// <summary>
        /// Empty like Messages, registered under IPageActive so the test can check a second
        /// registration.
        /// </summary>
        class Page : IPageActive
        {
            public void HtmlControl(string url) { }
        }

        [Fact]
        public void SecondBuildGivesScopeResolvingBothRegistrations()
        {
            var messages = new Messages();
            var page = new Page();
            // Two separate Build calls with one registration each; the asserts below expect the
            // second call to keep the first registration rather than replace it.
            AppHost.Container.Build(b => b.RegisterInstance<IMessageService>(messages));
            AppHost.Container.Build(b => b.RegisterInstance<IPageActive>(page));

            // The same objects come back through three routes: the container's provider,
            // AppHost.Default.GetService and the MessageService property.
            Assert.Same(messages, AppHost.Container.ServiceProvider.Resolve<IMessageService>());
            Assert.Same(page, AppHost.Default.GetService<IPageActive>(true));
            Assert.Same(messages, AppHost.Default.MessageService);
        }
    }

    public class AppStartTests
    {
        /// <summary>
        /// Shared by Register, PostInitialize and Execute, so the test sees one sequence across all
        /// startup phases; being static, it must be cleared before each run.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        public class Registrar : IDependencyRegistrar
        {
            /// <summary>
            /// Registrar is the only IDependencyRegistrar that Finder can return, so ordering among
            /// registrars is not exercised here.
            /// </summary>
            public int Order => 1;
            public void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
            {
                Calls.Add("register");
                // Registers Refresh as the unnamed IRefreshService, beside the named registration
                // that Module adds in Initialize.
                builder.RegisterType<Refresh>().As<IRefreshService>();
            }
        }

        public class Module : AppModuleStartup
        {
            public override void Initialize() => IIocMainApiExtentions.IocApi.RegisterNamed<IRefreshService, Refresh>("Test.Refresh");
            /// <summary>
            /// Records "post:True" only when both the named registration from Initialize and the
            /// hosting property resolve, so the expected list also proves Initialize's registration
            /// was visible by then.
            /// </summary>
            public override void PostInitialize()
                => Calls.Add("post:" + (Kit.Cif.ResolveNamed<IRefreshService>("Test.Refresh") != null && AppHost.Default.RefreshService != null));
        }

        public class Refresh : IRefreshService
        {
            public void DoRefresh() { }
        }

        /// <summary>
        /// LateTask carries the higher Order, so the expected task1-then-task2 sequence holds only
        /// if tasks run sorted by Order.
        /// </summary>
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

        /// <summary>
        /// Supplies AppStart's candidate types. GetNestedTypes() without flags returns only public
        /// nested types, so this private class never returns itself, and the IsAbstract filter
        /// drops abstract types.
        /// </summary>
        class Finder : ITypeFinder
        {
            public IEnumerable<Type> FindClassesOfType(Type assignTypeFrom)
                => typeof(AppStartTests).GetNestedTypes().Where(t => !t.IsAbstract && assignTypeFrom.IsAssignableFrom(t));
        }

        [Fact]
        public void StartRunsRegistrarsModulesThenTasksInOrder()
        {
            // Calls is static, so entries from an earlier run would otherwise come before the
            // expected sequence.
            Calls.Clear();
            new AppStart(new Finder()).Start();
            // Expected order: registrars first, then module post-initialisation, then tasks by
            // ascending Order.
            Assert.Equal(new[] { "register", "post:True", "task1", "task2" }, Calls);
        }
    }

    public class MultiProcessMgrTests
    {
        [Fact]
        public void RestartArgumentsGiveIndexAndConfigPath()
        {
            MultiProcessMgr.InitValues();
            // The argument pair "PSN", "3" sets index 3, which also becomes the suffix of the
            // cache path asserted next.
            MultiProcessMgr.SetSpecifyProcessIndex(new[] { "PSN", "3" });

            Assert.Equal(3, MultiProcessMgr.GetProcessIndex());
            Assert.Equal("SidePro_Cache_3", MultiProcessMgr.CalcProcessPath());
            // The int overload rejects a negative index with ArgumentException.
            Assert.Throws<ArgumentException>(() => MultiProcessMgr.SetSpecifyProcessIndex(-1));
        }
    }

    public class UICmdLinkTests
    {
        /// <summary>
        /// Sets DialogResult in OnShown, which closes a modal form at once, so a test can open it
        /// without input. Shown is static and counts the openings, so the test zeroes it first.
        /// </summary>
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

        /// <summary>
        /// A UserControl that implements IContentOwner and has no members, used as the container a
        /// user-control link places its content in.
        /// </summary>
        class Owner : UserControl, IContentOwner
        {
        }

        [Fact]
        public void ModelLinkOpensItsDialogAndReleasesAOneOffDialog()
        {
            SelfClosingDialog.Shown = 0;
            // With false as the second argument, the asserts below expect a one-off dialog:
            // disposed after closing and replaced on the next ContentInstance read.
            var link = new UICmdLinkByModel<SelfClosingDialog>(EnumUICommand.Setting, false);
            var dialog = (SelfClosingDialog)link.ContentInstance;

            // The owner is null here, since a dialog link needs none; the dialog shows once and
            // closes itself with OK.
            link.OpenContent(null, dialog);

            Assert.Equal(1, SelfClosingDialog.Shown);
            Assert.True(dialog.IsDisposed);
            Assert.NotSame(dialog, link.ContentInstance);
        }

        [Fact]
        public void UserControlLinkHostsOneSingletonInTheOwner()
        {
            // With true as the second argument, the asserts expect one content instance that is
            // reused across openings.
            var link = new UICmdLinkByUC<Sheet>(EnumUICommand.KChart, true);
            var owner = new Owner();

            link.OpenContent(owner, link.ContentInstance);
            // Opening a second time must not add another control; Single() below fails on zero
            // children or on two.
            link.OpenContent(owner, link.ContentInstance);

            Assert.Same(link.ContentInstance, owner.Controls.Cast<Control>().Single());
            // After ResetStatus the link hands out a new instance, while the one already hosted
            // stays in the owner.
            link.ResetStatus();
            Assert.NotSame(owner.Controls[0], link.ContentInstance);
        }

        [Fact]
        public void JumpOutCommandsMapToTheirCommonCommand()
        {
            // A jump-out variant maps to its plain command, and a plain command maps to itself.
            Assert.Equal(EnumUICommand.K线, UICommandHandler.ConverToCommonCmd(EnumUICommand.K线_从自定义跳出));
            Assert.Equal(EnumUICommand.K线, UICommandHandler.ConverToCommonCmd(EnumUICommand.K线));
            // The same command gives different values under different command types, so a value
            // depends on both the type and the command.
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
            // false marks this entry as one that back and forward navigation passes over.
            history.Add(EnumUICommandType.国内期货, EnumUICommand.分时图, false);
            history.Add(EnumUICommandType.国内期货, EnumUICommand.K线);

            // From K线, one step back skips 分时图 and lands on 自选行情, the first entry, so the history
            // is now at its start.
            Assert.Equal(EnumUICommand.自选行情, history.ToPrevious().Cmd);
            Assert.True(history.InStartForCurrent());
            // Used up, the history answers with the command it stays on, as the back and forward items expect.
            Assert.Equal(EnumUICommand.自选行情, history.ToPrevious().Cmd);
            // Adding while at the start drops the entries ahead of the current one. Only 自选行情 and
            // 行情报价 remain, so Count is 2 and the new entry is the end.
            history.Add(EnumUICommandType.国内期货, EnumUICommand.行情报价);
            Assert.True(history.InEndForCurrent());
            Assert.Equal(2, history.Count());
        }

        [Fact]
        public void AnEmptyServerValueGivesTheKeysDefault()
        {
            // SetDataSource is reached through a cast to IServerConfigSource, so it is an explicit
            // interface member.
            var reader = new ServerConfigReader();
            ((IServerConfigSource)reader).SetDataSource(new Dictionary<string, string> { ["Empty"] = "", ["Off"] = "0" });
            Assert.True(reader.GetValueOrDefault("Empty", true));
            // "0" reads as false even though the default passed is true.
            Assert.False(reader.GetValueOrDefault("Off", true));
        }

        [Fact]
        public void ConcurrentListReleasesItsLockAfterEnumerationAndKeepsIndexInLimit()
        {
            IMyConcurrentList<int> list = new MyConcurrentList<int>();
            list.AddRange(new[] { 3, 1, 2 });
            // Sum enumerates the list through LINQ; the Add right after it shows that enumeration
            // left the list usable.
            Assert.Equal(6, list.Sum());
            list.Add(4);
            list.Sort();

            Assert.Equal(new[] { 1, 2, 3, 4 }, list.ToArray());
            // Index 9 is past the end of four items. TryGetInLimit clamps it to the last index, 3,
            // and returns that item, 4; TryGet with the same index fails.
            Assert.True(list.TryGetInLimit(9, out var last, out var index));
            Assert.Equal((4, 3), (last, index));
            Assert.False(list.TryGet(9, out _));
            // RemoveAll returns the removed items, here the odd ones 1 and 3, in list order.
            Assert.Equal(new[] { 1, 3 }, list.RemoveAll(i => i % 2 == 1));
        }
    }
}
