/*
 * Declares persistence of per-user interface configuration: grid column headers and grid rows
 * selected by the generic row type, alarm lists, saved local plots, and JSON list variants that
 * include a trade-log reader. Each generic method requires a reference type with a parameterless
 * constructor, which lets an implementation create T instances. SerializeList accepts any T, but
 * DeserializeList always returns AlarmInfo, so a round trip matches only when AlarmInfo is saved.
 */
using System.Collections.Generic;
using FENDEVEX.Model.TradeModule;
using ML.Common.Grid;
using ML.Common;

namespace FENDEVEX.Biz.Services.Interface
{
    /// <summary>
    /// 用户配置服务
    /// </summary>
    public interface IUserConfigService
    {
        /// <summary>
        /// 反序列化表头
        /// </summary>
        List<GridViewColumnProperty> DeserializeColumnHead<T>()where T:class,new();
        /// <summary>
        /// The parameterless overload takes no file name, so data saved through the FileName
        /// overload must be read back with the same name.
        /// </summary>
        List<T> DeserializeGridData<T>()where T:class,new();
        List<T> DeserializeGridData<T>(string FileName) where T : class, new();

        /// <summary>
        /// 序列化表头
        /// </summary>
        void SerializeColumnHead<T>(List<GridViewColumnProperty> list)where T : class, new();
        void SerializeGridData<T>(List<T> list) where T:class,new();
        void SerializeGridData<T>(List<T> list,string FileName) where T : class, new();

        /// <summary>
        /// 序列化预警
        /// </summary>
        void SerializeList<T>(List<T> list)where T : class, new();
        /// <summary>
        /// 反序列化预警
        /// </summary>
        List<AlarmInfo> DeserializeList();

        /// <summary>
        /// 序列化本地自选
        /// </summary>
        void SerializeLocalPlotList(List<LocalPlot> list);
        /// <summary>
        /// 反序列化本地自选
        /// </summary>
        List<LocalPlot> DeserializeLocalPlotList();

        #region json版
        /// <summary>
        /// 序列化
        /// </summary>
        void JsonSerializeList<T>(List<T> list) where T : class, new();
        /// <summary>
        /// 反序列化
        /// </summary>
        List<T> JsonDeserializeList<T>()where T:class,new();
        /// <summary>
        /// 反序列化成交流水json文件
        /// </summary>
        List<T> JsonDeserializeUserTradeLogList<T>()where T:class,new();
        #endregion
      
    }
}
