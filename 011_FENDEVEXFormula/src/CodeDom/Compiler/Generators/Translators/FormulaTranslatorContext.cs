/*
 * Holds the shared state of one formula translation: variable lists taken from a lookup pass over
 * the unit blocks, the fields to declare, the function units with the function sets they call, and
 * a stack of nested scopes. Translators open scopes in order (a unit, then code lines inside it,
 * with If scopes as needed) and close each with EndScope. Code is appended to the innermost open
 * code line, and a line begun while another line is open is placed before it in the unit. Lookups
 * by scope type search from the innermost scope outward, and the bottom of the stack is a Global
 * scope pushed at construction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaTranslatorContext
    {
        /// <summary>
        /// 用户定义变量
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_NormalRefVariables;

        /// <summary>
        /// 来自Ref，但作为DataField值的变量
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_RefAsDataFieldVariables;

        /// <summary>
        /// 头部生成的Fields
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_BaseDataFields;

        // 赋值语句非If作用域变量
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_NonIfScopedAssignVariables;

        // 赋值语句If作用域变量
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_IfScopedAssignVariables;

        // 绘图语句非If作用域
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_NonIfScopedDrawVariables;

        // 绘图语句If作用域
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_IfScopedDrawVariables;

        /// <summary>
        /// 公式的全局变量
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, double> m_GlobalVariables;

        /// <summary>
        /// 头部字段信息集合
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IDictionary<string, FieldInfo> m_FieldInfos;

        /// <summary>
        /// 重复添加字段检查集合
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IList<string> m_AllFields;

        #region 公式基础信息，前置序列化
        /// <summary>
        /// 所有功能块信息集合
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IList<FormulaUnitInfo> m_FormulaUnitInfos;

        /// <summary>
        /// 所有FunctionBlock的类型集合
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<string> m_FunctionTypes;
        #endregion

        /// <summary>
        /// The innermost scope is on top; enumerating a Stack goes from top to bottom, and the type
        /// lookups below rely on that order.
        /// </summary>
        private readonly Stack<FormulaTranslateScope> _scopeStacks;

        /// <summary>
        /// Starts at -1 so the pre-increment in BeginUnit names the first unit Unit0, then Unit1
        /// and so on.
        /// </summary>
        private int _unitIndex = -1;

        /// <summary>
        /// 用户定义变量
        /// </summary>
        public IList<string> NormalRefVariables
        {
            get => m_NormalRefVariables;
            set => m_NormalRefVariables = value;
        }


        /// <summary>
        /// 来自Ref，但作为DataField值的变量
        /// </summary>
        public IList<string> RefAsDataFieldVariables
        {
            get => m_RefAsDataFieldVariables;
            set => m_RefAsDataFieldVariables = value;
        }

        /// <summary>
        /// 头部生成的Fields
        /// </summary>
        public IList<string> BaseDataFields
        {
            get => m_BaseDataFields;
            set => m_BaseDataFields = value;
        }

        /// <summary>
        /// 赋值语句非if作用域变量
        /// </summary>
        public IList<string> NonIfScopedAssignVariables
        {
            get => m_NonIfScopedAssignVariables;
            set => m_NonIfScopedAssignVariables = value;
        }

        /// <summary>
        /// 赋值语句if作用域变量
        /// </summary>
        public IList<string> IfScopedAssignVariables
        {
            get => m_IfScopedAssignVariables;
            set => m_IfScopedAssignVariables = value;
        }

        /// <summary>
        /// 绘图语句非if作用域变量
        /// </summary>
        public IList<string> NonIfScopedDrawVariables
        {
            get => m_NonIfScopedDrawVariables;
            set => m_NonIfScopedDrawVariables = value;
        }

        /// <summary>
        /// 绘图语句if作用域变量
        /// </summary>
        public IList<string> IfScopedDrawVariables
        {
            get => m_IfScopedDrawVariables;
            set => m_IfScopedDrawVariables = value;
        }

        /// <summary>
        /// 公式的全局变量
        /// </summary>
        public IDictionary<string, double> GlobalVariables
        {
            get => m_GlobalVariables;
            set => m_GlobalVariables = value;
        }

        /// <summary>
        /// 头部字段信息集合
        /// </summary>
        public IDictionary<string, FieldInfo> FieldInfos => m_FieldInfos;

        /// <summary>
        /// 所有FunctionBlock的类型集合
        /// </summary>
        public IList<string> FunctionTypes => m_FunctionTypes;

        /// <summary>
        /// 所有功能块信息集合
        /// </summary>
        public IList<FormulaUnitInfo> FormulaUnitInfos => m_FormulaUnitInfos;
        /// <summary>
        /// 常量变量
        /// </summary>
        public IList<string> ConstantVariables { get; set; }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="unitBlocks"></param>
        public FormulaTranslatorContext(IList<IFormulaUnitBlock> unitBlocks)
        {
            // The lookup visitor walks the unit blocks here, so the variable lists are filled at
            // construction, before any scope is opened.
            var lookUp = new GeneratorLookUpExpressionVisitor().LookUp(unitBlocks);
            m_NormalRefVariables = lookUp.NormalRefVariables;
            m_RefAsDataFieldVariables = lookUp.RefAsDataFieldVariables;
            m_BaseDataFields = lookUp.BaseDataFields;
            m_NonIfScopedAssignVariables = lookUp.NonIfScopedAssignVariables;
            m_IfScopedAssignVariables = lookUp.IfScopedAssignVariables;
            m_NonIfScopedDrawVariables = lookUp.NonIfScopedDrawVariables;
            m_IfScopedDrawVariables = lookUp.IfScopedDrawVariables;
            m_GlobalVariables = lookUp.GlobalVariables;
            m_FieldInfos = new Dictionary<string, FieldInfo>();
            m_AllFields = new List<string>();
            m_FormulaUnitInfos = new List<FormulaUnitInfo>();
            m_FunctionTypes = new List<string>();
            _scopeStacks = new Stack<FormulaTranslateScope>();
            // The Global scope sits at the bottom of the stack, so CurrentScope has a scope to
            // return right after construction.
            _scopeStacks.Push(new FormulaTranslateScope(FormulaTranslateScopeType.Global));
        }

        public void AddField(string name, bool isAnonymous = false)
        {
            // The first call for a name wins: a repeat call changes nothing, even with a different
            // isAnonymous, and m_AllFields keeps names in order of first addition.
            if (m_FieldInfos.ContainsKey(name))
                return;
            m_FieldInfos[name] = new FieldInfo(name, isAnonymous);
            m_AllFields.Add(name);
        }

        public void AddRefAsDataField(string name)
        {
            // Adds to whichever list RefAsDataFieldVariables currently holds, once per name.
            if (!m_RefAsDataFieldVariables.Contains(name))
                m_RefAsDataFieldVariables.Add(name);
        }

        /// <summary>
        /// 获取当前栈定作用域
        /// </summary>
        private FormulaTranslateScope GetScopeByType(FormulaTranslateScopeType scopeType)
        {
            // Returns the innermost scope of the given type, or null when none is open; with
            // Global, Unit, CodeLine, If, CodeLine pushed, asking for CodeLine gives the last one.
            return _scopeStacks.FirstOrDefault(s => s.ScopeType == scopeType);
        }

        private void AddFunctionTypes(string functionType)
        {
            if (!m_FunctionTypes.Contains(functionType))
            {
                m_FunctionTypes.Add(functionType);
            }
        }

        #region 公开方法

        /// <summary>
        /// The innermost scope.
        /// </summary>
        public FormulaTranslateScope CurrentScope
        {
            get
            {
                // Peek returns the innermost scope, which is the Global scope when nothing else is
                // open.
                return _scopeStacks.Peek();
            }
        }


        /// <summary>
        /// [] 常用获取作用域对象
        /// </summary>
        /// <param name="scopeType"></param>
        /// <returns></returns>
        public FormulaTranslateScope this[FormulaTranslateScopeType scopeType]
        {
            get
            {
                // Same lookup as GetScopeByType, so it gives the innermost match or null.
                return GetScopeByType(scopeType);
            }
        }

        /// <summary>
        /// 开始指定类型作用域
        /// </summary>
        public void BeginScope(FormulaTranslateScopeType scopeType)
        {
            // Pushing makes the new scope current until a matching EndScope, so every Begin call
            // needs one EndScope, closed in reverse order.
            _scopeStacks.Push(new FormulaTranslateScope(scopeType));
        }

        public IList<FormulaTranslateScope> GetAllScopeByType(FormulaTranslateScopeType scopeType)
        {
            // The list runs innermost first, in stack order.
            return _scopeStacks.Where(s => s.ScopeType == scopeType).ToList();
        }

        /// <summary>
        /// 开始If或者ElseIf作用域
        /// </summary>
        public void BeginIf()
        {
            // 两个if作用域允许重叠，进入新的if作用域，原先进入的if作用域仍然保持活动状态
            BeginScope(FormulaTranslateScopeType.If);
        }

        /// <summary>
        /// 开始功能块
        /// </summary>
        public FormulaUnitInfo BeginUnit()
        {
            // The unit is recorded before its scope is pushed, and it is stored in that scope so
            // GetCurrentUnitInfo finds it from any nested scope.
            var unit = new FormulaUnitInfo { Name = "Unit" + (++_unitIndex) };
            m_FormulaUnitInfos.Add(unit);
            BeginScope(FormulaTranslateScopeType.Unit);
            CurrentScope.Set(FormulaConst.Generator.Unit, unit);
            return unit;
        }

        public FormulaCodeLineInfo BeginCodeLine(CodeLineType codeLineType = CodeLineType.Normal)
        {
            var line = new FormulaCodeLineInfo { CodeLineType = codeLineType };
            var unit = GetCurrentUnitInfo();
            // Without an open unit, the line is listed in no unit and lives only in its scope.
            if (unit != null)
            {
                // A line begun inside another line (a series computed first) goes before it.
                var outer = GetCurrentCodeLine();
                // Example: with the outer line at index 2 of the unit, the new line is inserted at
                // 2 and the outer line moves to 3; with no open line, or an outer line not in this
                // unit, the new line is appended.
                var at = outer == null ? -1 : unit.CodeLineInfos.IndexOf(outer);
                if (at >= 0) unit.CodeLineInfos.Insert(at, line); else unit.CodeLineInfos.Add(line);
            }
            BeginScope(FormulaTranslateScopeType.CodeLine);
            // Storing the line in the new scope makes it the current line for Append until
            // EndScope pops it.
            CurrentScope.Set(FormulaConst.Generator.CodeLine, line);
            return line;
        }

        /// <summary>
        /// 结束块
        /// </summary>
        public void EndScope()
        {
            // Only the popped scope is checked: code collected through After is appended to the
            // line stored in that scope, so trailing code ends up after everything appended while
            // the scope was open.
            var scope = _scopeStacks.Pop();
            var after = scope.Get<FormulaCodeLineInfo>(nameof(After));
            if (after != null)
                scope.Get<FormulaCodeLineInfo>(FormulaConst.Generator.CodeLine)?.Append(after.Code);
        }

        public FormulaUnitInfo GetCurrentUnitInfo()
        {
            // Null when no unit scope is open, so AddFunction needs a unit to be open.
            return GetScopeByType(FormulaTranslateScopeType.Unit)?.Get<FormulaUnitInfo>(FormulaConst.Generator.Unit);
        }

        public FormulaCodeLineInfo GetCurrentCodeLine()
        {
            // Null when no code line scope is open, so Append needs one to be open.
            return GetScopeByType(FormulaTranslateScopeType.CodeLine)?.Get<FormulaCodeLineInfo>(FormulaConst.Generator.CodeLine);
        }

        /// <summary>
        /// Appends code to the current code line.
        /// </summary>
        public void Append(params string[] codes)
        {
            // Each string goes to the innermost open code line; a nested line begun by
            // BeginCodeLine takes the appends until its scope ends.
            GetCurrentCodeLine().Append(codes);
        }

        /// <summary>
        /// Code added to the end of the current code line when the line ends.
        /// </summary>
        public FormulaCodeLineInfo After()
        {
            // Uses the innermost code line scope and needs one to be open; the trailing line is
            // created once per scope and reused by later calls.
            var scope = GetScopeByType(FormulaTranslateScopeType.CodeLine);
            var after = scope.Get<FormulaCodeLineInfo>(nameof(After));
            if (after == null)
                scope.Set(nameof(After), after = new FormulaCodeLineInfo());
            return after;
        }

        /// <summary>
        /// Records a call site of the current unit and the function set it uses.
        /// </summary>
        public FunctionContextInfo AddFunction(string key, string functionsType, TextLocation location)
        {
            // The function set type is listed once across the whole formula, while the call site
            // itself goes to the current unit, which must be open.
            AddFunctionTypes(functionsType);
            var info = GetCurrentUnitInfo().AddFunction(key, functionsType, location);
            return info;
        }

        #endregion
    }
}
