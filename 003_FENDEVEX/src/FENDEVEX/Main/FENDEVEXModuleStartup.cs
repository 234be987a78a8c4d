/*
 * Module startup hook for the application. PreInitialize, Initialize and PostInitialize each just
 * call the AppModuleStartup base implementation, so the module goes through the lifecycle exactly
 * as the base defines it and adds no setup of its own.
 */
using DevExpress.Skins;
using FENDEVEX.Core.Configuration.Startup;
using Autofac;
using FENDEVEX.Core.Infrastructure;
using DevExpress.XtraBars.Ribbon;
using FENDEVEX.Core.Configuration;
using Autofac.Core;

namespace FENDEVEX.Main
{
    /// <summary>
    /// 模块启动
    /// </summary>
    public class FENDEVEXModuleStartup : AppModuleStartup
    {

        public override void PreInitialize()
        {
            base.PreInitialize();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();


        }

        /// <summary>
        /// 完成初始化后
        /// </summary>
        public override void PostInitialize()
        {
            base.PostInitialize();
        }
    }
}
