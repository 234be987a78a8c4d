/*
 * Records one function used in a formula: its combined name, method name, functions type, source
 * location and the bar data fields attached to it. The constructor sets everything except the
 * field list, which is created when it is first read.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FunctionContextInfo
    {
        private TextLocation location;
        private string functionsType;
        private string methodName;
        private string name;
        private List<string> attachBarDataFields;

        public TextLocation Location
        {
            get => this.location;
            set => this.location = value;
        }
        public string FunctionsType
        {
            get => this.functionsType;
            set => this.functionsType = value;
        }
        public string MethodName
        {
            get => this.methodName;
            set => this.methodName = value;
        }
        public string Name
        {
            get => this.name;
            set => this.name = value;
        }
        public List<string> AttachBarDataFields
        {
            // Creating the list on first read lets callers add fields without a null check.
            // Setting it to null means the next read creates a fresh empty list.
            get => this.attachBarDataFields ?? (this.attachBarDataFields = new List<string>());
            set => this.attachBarDataFields = value;
        }

        /// <summary>
        /// The arguments are stored as given, so callers must pass the combined name first and the
        /// bare method name second.
        /// </summary>
        public FunctionContextInfo(string name, string methodName, string functionsType, TextLocation location)
        {
            this.methodName = methodName;
            this.name = name;
            this.functionsType = functionsType;
            this.location = location;
        }
    }
}
