/*
 * Sets up process start-up in a fixed order. ConfigWhenInit hooks the process-wide exception
 * handlers, stores server-IP and utility services on the static AppHost, then runs the caller's
 * callback. RegisterServices fills an Autofac builder with single shared service instances and the
 * localization types, and points DateTimeEx at the host's time service.
 */
using Autofac;
using HostingUtils;
using FENDEVEX.Hosting;
using FENDEVEX.Hosting.Localization;
using IXROREL.TcpClient;
using System;
using System.Windows.Forms;

namespace FENDEVEX.Main
{
    public static class ConfigService
    {
        public static void ConfigWhenInit(string[] args, Action actionWhenInit)
        {

            //系统级别的异常
            AppDomain.CurrentDomain.UnhandledException += Program.OnUnhandledException;
            // The AppDomain handler covers exceptions on any thread, while this one covers
            // exceptions on Windows Forms UI threads.
            Application.ThreadException += Program.OnThreadException;

            // Lets TCP client code hand exceptions to the same main-thread routine the rest of the
            // program uses.
            ExceptionExtensionByTcpClient.SafeThrowToMainThread = ExceptionExtension.SafeThrowToMainThread;

            AppHost.SetServerIPCfg(new ServiceImp.ServerIPCfgServiceImpl());

            AppHost.SetUtils(new HostUtilsService());

            // Runs last, so the callback sees the handlers and AppHost settings already in place;
            // a null callback is skipped.
            actionWhenInit?.Invoke();

        }

        public static void ConfigBeforeReadBranchResource()
        {

            CultureSetup.BranchResources.ApplyForcedCulture();
        }

        internal static void RegisterServices(ContainerBuilder b)
        {
            {
                // RegisterInstance hands out this same object on every resolve of the interface.
                b.RegisterInstance<IMessageService>(new MessageServiceImp());
                b.RegisterInstance<IStatusService>(new StatusServiceImp());
                b.RegisterInstance<ITimeService>(new TimeServiceImp());
                // The lambda reads AppHost.Default.TimeService each time it is called, not now, so
                // it needs the host's time service to be set before first use.
                DateTimeEx._SetServerNowFunc(() => AppHost.Default.TimeService.ServerNow);
                b.RegisterInstance<IUIStyleService>(new UIStyleServiceImp());
                b.RegisterInstance<IPreventDefaultEvent>(new PreventDefaultEventImpl());
                b.RegisterInstance<IShortcutKeyService>(new ShortcutKeyServiceImp());
                b.RegisterInstance<IContentChangedService>(new ServiceImp.ContentChangedServiceImpl());
                b.RegisterInstance<ICustomPageFloatService>(new ServiceImp.CustomPageFloatServiceImp());
                b.RegisterInstance<IMarketSourceType>(new ServiceImp.MarketSourceTypeImpl());
                b.RegisterInstance<IUICmdConverter>(new ServiceImp.UICmdConverterImpl());

                b.RegisterInstance<IStringLocalizerFactory>(new FENDEVEX.Main.ServiceImp.Localization.ResourceManagerStringLocalizerFactory(new FENDEVEX.Main.ServiceImp.Localization.LocalizationOptions{ResourcesPath = StringLookup.StringLookup.pIrpivGBbY(15308)}));
                // The pair comes from hidden type handles; while they stay undecoded (null) nothing
                // is registered.
                var localizerImplType = Type.GetTypeFromHandle(ResourceTypes.TypeHandles.e53w34m968awCm9P85taUZe(16777496));
                // RegisterGeneric registers an open generic, so each requested type argument gets
                // its own closed implementation.
                if (localizerImplType != null)
                    b.RegisterGeneric(localizerImplType).As(Type.GetTypeFromHandle(ResourceTypes.TypeHandles.e53w34m968awCm9P85taUZe(16777499)));
            }
        }

        /// <summary>
        /// Leaves the builder untouched.
        /// </summary>
        internal static void ConfigureEmptyContainer(ContainerBuilder b)
        {
        }
    }
}
