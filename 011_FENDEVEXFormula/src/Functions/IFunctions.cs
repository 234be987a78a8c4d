using System.Collections.Generic;
using FENDEVEX.Formula.DataStorage;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>A set of formula functions; the generated formula registers one per interface.</summary>
    public interface IFunctions
    {
        /// <summary>Private fields every call site of this set keeps (attached to its context).</summary>
        IEnumerable<IBarDataField> GetAttachedBarDataFields { get; }
    }

    /// <summary>Names of the bar fields a formula needs from the data storage.</summary>
    public interface INecessary : IFunctions
    {
        string Close { get; }
        string Open { get; }
        string High { get; }
        string Low { get; }
        string Vol { get; }
        string OpenInterest { get; }
        bool BarFieldExists { get; }
        CustomDataFieldInfo[] GetDataFieldInfos();
    }

    /// <summary>Extra bar field taken from another data set and cycle.</summary>
    public class CustomDataFieldInfo
    {
        public string Name { get; set; }
        public string DataSet { get; set; }
        public string CyleType { get; set; }
    }

    /// <summary>Default <see cref="INecessary"/>: the base bar fields under their storage names.</summary>
    public class NecessaryFunctions : FunctionsBase, INecessary
    {
        public string Close => FormulaConst.BarBaseDataFileName.Close;
        public string Open => FormulaConst.BarBaseDataFileName.Open;
        public string High => FormulaConst.BarBaseDataFileName.High;
        public string Low => FormulaConst.BarBaseDataFileName.Low;
        public string Vol => FormulaConst.BarBaseDataFileName.Vol;
        public string OpenInterest => FormulaConst.BarBaseDataFileName.Opi;
        public bool BarFieldExists => true;
        public CustomDataFieldInfo[] GetDataFieldInfos() => new CustomDataFieldInfo[0];
    }

    /// <summary>Names of the trading parameters a formula takes over from the configuration.</summary>
    public static class FormulaParamNames
    {
        public const string TradeLogin = nameof(TradeLogin);
        public const string QuoteInterval = nameof(QuoteInterval);
        public const string RatioForEnforceRestrain = nameof(RatioForEnforceRestrain);
        public const string OpenPosition = nameof(OpenPosition);
        public const string QuoteMode = nameof(QuoteMode);
        public const string ActivateState = nameof(ActivateState);
        public const string TraceIn = nameof(TraceIn);
        public const string TraceOutLoss = nameof(TraceOutLoss);
        public const string TraceOutProfit = nameof(TraceOutProfit);
        public const string TradeMode = nameof(TradeMode);
    }

    /// <summary>Names of the base bar fields (as in <see cref="FormulaConst.BarBaseDataFileName"/>).</summary>
    public static class BarBaseData
    {
        public const string Open = FormulaConst.BarBaseDataFileName.Open;
        public const string Close = FormulaConst.BarBaseDataFileName.Close;
        public const string High = FormulaConst.BarBaseDataFileName.High;
        public const string Low = FormulaConst.BarBaseDataFileName.Low;
        public const string Vol = FormulaConst.BarBaseDataFileName.Vol;
        public const string OpenInterest = FormulaConst.BarBaseDataFileName.Opi;
    }
}
