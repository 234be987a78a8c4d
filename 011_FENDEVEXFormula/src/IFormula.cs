/*
 * Describes one formula: its identity, source code and metadata, flags for data referencing and
 * trading, an Initialize step that takes an IFormulaRunnable, and Run, which takes a
 * FormulaRunContext. It also lists the bar data fields it uses and gives access to its function
 * sets and parameters.
 */
using System;
using System.Collections.Generic;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions;
using FENDEVEX.Formula.Runtime;

namespace FENDEVEX.Formula
{
    /// <summary>
    /// 公式
    /// </summary>
    public interface IFormula
    {
        string Id { get; }

        string Name { get; }

        string Description { get; }

        string BriefDescription { get; }

        /// <summary>
        /// Source text of the formula.
        /// </summary>
        string Code { get; }

        int Property { get; }

        /// <summary>
        /// 编辑日期
        /// </summary>
        DateTime EditTime { get; }

        /// <summary>
        /// 是否往前引用数据
        /// </summary>
        bool RefBefore { get; }

        /// <summary>
        /// 是否往后引用数据
        /// </summary>
        bool RefAfter { get; }

        /// <summary>
        /// Reports whether the formula has global variables; VariableType also defines a Global
        /// kind.
        /// </summary>
        bool HasGlobalVariables { get; }

        /// <summary>
        /// 有效期限
        /// </summary>
        DateTime? ExpireDate { get; }

        /// <summary>
        /// 交易登录状态
        /// </summary>
        bool TradeLogin { get; }

        /// <summary>
        /// 交易账户
        /// </summary>
        string TradeAccount { get; }

        /// <summary>
        /// 是否加密公式
        /// </summary>
        bool Encrypted { get; }

        /// <summary>
        /// Settable, so callers can attach or replace the operator after construction.
        /// </summary>
        FormulaOperator FormulaOperator { get; set; }

        /// <summary>
        /// 用公式初始化
        /// </summary>
        /// <param name="runnable"></param>
        void Initialize(IFormulaRunnable runnable);

        /// <summary>
        /// Runs the formula; IFunctionContext exposes a settable RunContext of the same type.
        /// </summary>
        void Run(FormulaRunContext runContext);

        /// <summary>
        /// 获取所有的bar数据字段
        /// </summary>
        /// <returns></returns>
        IList<IBarDataField> GetAllBarDataFields();

        #region Functions

        /// <summary>
        /// Settable directly; SetFormulaParameters also takes a ParamItemSet that holds
        /// configuration values.
        /// </summary>
        ParamItemSet ParamItemSet { get; set; }

        /// <summary>
        /// Looks up a function set by type; T must be a reference type that implements IFunctions.
        /// </summary>
        T OfFunctions<T>() where T : class, IFunctions;

        /// <summary>
        /// Puts in a replacement function set; unlike OfFunctions, T has no class constraint.
        /// </summary>
        void ReplaceFunctions<T>(T functions) where T : IFunctions;

        void SetFormulaParameters(ParamItemSet configParamItemSet);

        /// <summary>
        /// Maps a short name to a field name, as IBarDataField pairs ShortName with Name.
        /// </summary>
        string GetFiledName(string shortName);

        #endregion
    }

}
