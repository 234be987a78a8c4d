using Autofac;
using FENDEVEX.Biz.Services;
using FENDEVEX.Biz.Services.Interface.Trade;
using FENDEVEX.Core.Configuration;
using FENDEVEX.Core.Infrastructure;
using FENDEVEX.Core.Infrastructure.DependencyManagement;
using FENDEVEX.Middlewave.Log;
using FENDEVEX.Model.Trade;
using FENDEVEX.Model.Trade.Market;
using FENDEVEX.Model;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Autofac.Builder;
using FENDEVEX.Middlewave;
using IXROREL.IFutureTrade.Models;
using FENDEVEX.Biz.Services.Interface;
using FENDEVEX.Biz.Services.Account;
using FENDEVEX.Biz.Services.String;
using IXROREL.IFutureTrade;
using IXROREL.IFutureTrade.Models.Trade;
using FENDEVEX.Api;
using FENDEVEX.Biz.Services.Collections;
using FENDEVEX.Hosting;
using ML.Common;
using FENDEVEX.Biz.Services.Impl;
using FENDEVEX.Middlewave.CallBackForm;

namespace FENDEVEX.Biz
{
    /// <summary>
    /// 依赖重要载体
    /// </summary>
    public class DependencyRegistrar : IDependencyRegistrar
    {
        /// <summary>
        /// 注册 IDataContractRegistStrategy 的服务类
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="typeFinder"></param>
        /// <param name="config"></param>
        public virtual void Register(ContainerBuilder builder, ITypeFinder typeFinder, AppConfig config)
        {
           
        }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order => 0;
    }
}
