/*
 * Holds the translation state for one formula unit: its name, the variable it assigns to, the
 * function contexts keyed by method name, and the ordered code line records. AddFunction builds
 * each context's name from this unit's Name, so Name should be set before functions are added.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaUnitInfo
    {
        private string name;
        private string assignVariableName;
        private readonly IDictionary<string, FunctionContextInfo> functionContextDictionary = new Dictionary<string, FunctionContextInfo>();
        private readonly IList<FormulaCodeLineInfo> codeLineInfos = new List<FormulaCodeLineInfo>();

        public string Name
        {
            get => this.name;
            set => this.name = value;
        }

        public string AssignVariableName
        {
            get => this.assignVariableName;
            set => this.assignVariableName = value;
        }

        public IDictionary<string, FunctionContextInfo> FunctionContextDictionary => this.functionContextDictionary;

        public IList<FormulaCodeLineInfo> CodeLineInfos => this.codeLineInfos;

        /// <summary>
        /// Derived by appending "Style", so an assignVariableName of "ma" gives "maStyle"; a null
        /// value gives just "Style", because concatenation treats null as empty.
        /// </summary>
        public string PaintStyleName => this.assignVariableName + "Style";

        public FunctionContextInfo AddFunction(string methodName, string functionsType, TextLocation location)
        {
            // The context name joins the unit name and method name, so unit "Unit1" with method
            // "Avg" gives "Unit1_Avg".
            var contextInfo = new FunctionContextInfo(this.name + "_" + methodName, methodName, functionsType, location);
            // The indexer overwrites any earlier entry, so a repeated method name keeps only the
            // latest context.
            this.functionContextDictionary[methodName] = contextInfo;
            return contextInfo;
        }
    }
}
