/*
 * Base for formulas. It keeps descriptive metadata, a parameter set and a registry of function
 * objects keyed by type. ReplaceFunctions registers a functions object and also hands it to
 * FormulaOperator.Post. OfFunctions finds a registered object by its runtime type.
 * GetAllBarDataFields and GetFiledName read their field names from the registered INecessary
 * functions, so that object must be registered before either is called. Ids come from a
 * process-wide counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions;
using FENDEVEX.Formula.Runtime;

namespace FENDEVEX.Formula
{
    public abstract class FormulaBase : IFormula
    {
        #region Fields

        /// <summary>
        /// Shared by all formula instances and touched only under Locker, so concurrent GetId calls
        /// never hand out the same number.
        /// </summary>
        private static int stc_NextId = 0;
        private static readonly object Locker = new object();
        /// <summary>
        /// Keys are the generic argument used at registration, which can be an interface rather
        /// than the object's own class.
        /// </summary>
        private readonly IDictionary<Type, IFunctions> _functionsDictionary;

        #endregion

        protected FormulaBase()
        {
            _functionsDictionary = new Dictionary<Type, IFunctions>();
        }

        #region Members

        public abstract void Initialize(IFormulaRunnable runnable);

        public abstract void Run(FormulaRunContext runContext);

        public string Id { get; protected set; }

        public string Description { get; set; }

        public string BriefDescription { get; set; }

        public string Code { get; set; }

        public int Property { get; set; }

        public string Name { get; protected set; }

        public bool RefBefore { get; protected set; }

        public bool RefAfter { get; protected set; }

        public bool HasGlobalVariables { get; protected set; }

        public DateTime? ExpireDate { get; protected set; }

        public bool TradeLogin { get; protected set; }

        public string TradeAccount { get; protected set; }

        public bool Encrypted { get; protected set; }

        public DateTime EditTime { get; set; }

        public FormulaOperator FormulaOperator { get; set; }

        public ParamItemSet ParamItemSet { get; set; }

        public T OfFunctions<T>() where T : class, IFunctions
        {
            // Matches on the instance rather than the key, so asking for an interface returns any
            // registered object implementing it; if several match, the first in enumeration order
            // wins.
            var functions = _functionsDictionary.Values.FirstOrDefault(o => typeof(T).IsInstanceOfType(o));
            return functions as T;
        }

        #endregion

        #region Methods

        protected static string GetId()
        {
            lock (Locker)
            {
                // Incrementing before formatting makes the first id "00000001"; X8 pads to eight
                // uppercase hex digits, e.g. the 255th id is "000000FF".
                return (++stc_NextId).ToString("X8");
            }
        }

        public void ReplaceFunctions<T>(T functions) where T : IFunctions
        {
            var operators = FormulaOperator;
            // FormulaOperator must be assigned before any functions are registered.
            if (operators == null)
                throw new Exception("Formula operators are not initialized.");

            var functionsType = typeof(T);
            // Finds an entry whose key is T or a type derived from or implementing T, so
            // registering under INecessary removes an entry keyed by a class implementing it.
            var exists = _functionsDictionary.FirstOrDefault(keyVal => functionsType.IsAssignableFrom(keyVal.Key));
            // With no match, FirstOrDefault yields a default pair whose Key is null.
            if (exists.Key != null)
                _functionsDictionary.Remove(exists.Key);

            _functionsDictionary.Add(typeof(T), functions);

            // The most recently registered functions object becomes the operator's Post target,
            // replacing the previous one.
            operators.Post = functions;
        }

        /// <summary>
        /// Gets all <seealso cref="IBarDataField"/>s.
        /// </summary>
        public virtual IList<IBarDataField> GetAllBarDataFields()
        {
            // When the bar-field flag is off, an empty array is returned and the standard and
            // custom fields are all skipped.
            if (!OfFunctions<INecessary>().BarFieldExists)
                return Array.Empty<IBarDataField>();

            // Result order is close, open, high, low, volume, open interest, then custom fields; a
            // standard field whose name is blank is left out.
            var result = new List<IBarDataField>();
            var closeName = OfFunctions<INecessary>().Close;
            if (!string.IsNullOrEmpty(closeName))
                result.Add(new CloseDataField(closeName));
            var openName = OfFunctions<INecessary>().Open;
            if (!string.IsNullOrEmpty(openName))
                result.Add(new OpenDataField(openName));
            var highName = OfFunctions<INecessary>().High;
            if (!string.IsNullOrEmpty(highName))
                result.Add(new HighDataField(highName));
            var lowName = OfFunctions<INecessary>().Low;
            if (!string.IsNullOrEmpty(lowName))
                result.Add(new LowDataField(lowName));
            var volName = OfFunctions<INecessary>().Vol;
            if (!string.IsNullOrEmpty(volName))
                result.Add(new VolDataField(volName));
            var opiName = OfFunctions<INecessary>().OpenInterest;
            if (!string.IsNullOrEmpty(opiName))
                result.Add(new OpiDataField(opiName));

            // Custom fields come after the standard ones; a null or empty array adds nothing.
            var customDataFields = OfFunctions<INecessary>().GetDataFieldInfos();
            if (customDataFields != null && customDataFields.Length > 0)
                foreach (var customField in customDataFields)
                    result.Add(new SimpleDataField(customField.Name, customField.DataSet, customField.CyleType));

            return result;
        }

        public string GetFiledName(string shortName)
        {
            // Matching ignores case but returns the registered spelling, e.g. "close" gives
            // "CLOSE" when Close is "CLOSE"; standard names are checked before custom ones.
            if (string.Equals(shortName, OfFunctions<INecessary>().Close, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().Close;

            if (string.Equals(shortName, OfFunctions<INecessary>().Open, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().Open;

            if (string.Equals(shortName, OfFunctions<INecessary>().High, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().High;

            if (string.Equals(shortName, OfFunctions<INecessary>().Low, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().Low;

            if (string.Equals(shortName, OfFunctions<INecessary>().Vol, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().Vol;

            if (string.Equals(shortName, OfFunctions<INecessary>().OpenInterest, StringComparison.OrdinalIgnoreCase))
                return OfFunctions<INecessary>().OpenInterest;

            var customDataFields = OfFunctions<INecessary>().GetDataFieldInfos();
            // The first custom field matching case-insensitively supplies its stored name; no
            // match returns null.
            var result = customDataFields.FirstOrDefault(o => string.Equals(o.Name, shortName, StringComparison.OrdinalIgnoreCase));
            return result != null ? result.Name : null;
        }

        public double Param(string name)
        {
            return ParamItemSet[name].Value;
        }

        public void SetFormulaParameters(ParamItemSet configParamItemSet)
        {
            // A null config leaves every current parameter unchanged.
            if (configParamItemSet == null)
                return;

            // Only these ten named items are copied, each overwriting the formula's own entry; all
            // other parameters keep their values.
            ParamItemSet[FormulaParamNames.TradeLogin] = configParamItemSet[FormulaParamNames.TradeLogin];
            ParamItemSet[FormulaParamNames.QuoteInterval] = configParamItemSet[FormulaParamNames.QuoteInterval];
            ParamItemSet[FormulaParamNames.RatioForEnforceRestrain] = configParamItemSet[FormulaParamNames.RatioForEnforceRestrain];
            ParamItemSet[FormulaParamNames.OpenPosition] = configParamItemSet[FormulaParamNames.OpenPosition];
            ParamItemSet[FormulaParamNames.QuoteMode] = configParamItemSet[FormulaParamNames.QuoteMode];
            ParamItemSet[FormulaParamNames.ActivateState] = configParamItemSet[FormulaParamNames.ActivateState];
            ParamItemSet[FormulaParamNames.TraceIn] = configParamItemSet[FormulaParamNames.TraceIn];
            ParamItemSet[FormulaParamNames.TraceOutLoss] = configParamItemSet[FormulaParamNames.TraceOutLoss];
            ParamItemSet[FormulaParamNames.TraceOutProfit] = configParamItemSet[FormulaParamNames.TraceOutProfit];
            ParamItemSet[FormulaParamNames.TradeMode] = configParamItemSet[FormulaParamNames.TradeMode];
        }

        #endregion
    }
}
