/*
 * Holds one formula's metadata, source code, executable info and parameter set as a serializable
 * model, whose plain properties store and return private fields without checks. Clone copies the
 * model and gives the copy its own parameter set through ParamModelSet.Clone. CodeName and
 * ParameterList are worked out on each read and marked JsonIgnore, so Newtonsoft.Json leaves them
 * out. CodeName joins a fixed prefix with the model Id, and ParameterList turns the parameters,
 * sorted by Order, into numeric declarations.
 */
using FENDEVEX.Formula.Security;
using System;
using System.Diagnostics;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml.Serialization;
using FENDEVEX.Formula.CodeDom.Compiler;
using Newtonsoft.Json;

namespace FENDEVEX.Formula
{
    /// <summary>
    /// Serializable lets formatters that honour it persist the private fields directly, while
    /// DebuggerBrowsable Never hides those fields in the debugger so only the properties show.
    /// </summary>
    [Serializable]
    public class FormulaModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isTop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _desc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _brief;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _version;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSystem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _objectId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _et;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _property;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FormulaExecutableInfo _executable;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ParamModelSet _paramModelSet;

        /// <summary>
        /// Encrypted reads and writes _isTop, and nothing in this class acts on the flag.
        /// </summary>
        public bool Encrypted
        {
            set
            {
                this._isTop = value;
            }
            get
            {
                return this._isTop;
            }
        }

        public string Name
        {
            set
            {
                this._name = value;
            }
            get
            {
                return this._name;
            }
        }

        public string Description
        {
            set
            {
                this._desc = value;
            }
            get
            {
                return this._desc;
            }
        }

        public string BriefDescription
        {
            set
            {
                this._brief = value;
            }
            get
            {
                return this._brief;
            }
        }
        public string Code
        {
            set
            {
                this._code = value;
            }
            get
            {
                return this._code;
            }
        }

        public string Version
        {
            set
            {
                this._version = value;
            }
            get
            {
                return this._version;
            }
        }

        public bool IsSystem
        {
            set
            {
                this._isSystem = value;
            }
            get
            {
                return this._isSystem;
            }
        }

        /// <summary>
        /// Id also feeds CodeName, which formats it with "N" as 32 hex digits with no hyphens or
        /// braces and appends that after "FENDEVEX.Sys*F", so changing Id changes the reported
        /// class name.
        /// </summary>
        public Guid Id
        {
            set
            {
                this._objectId = value;
            }
            get
            {
                return this._objectId;
            }
        }

        /// <summary>
        /// EditTime is stored as given, and setting other properties never updates it.
        /// </summary>
        public DateTime EditTime
        {
            set
            {
                this._et = value;
            }
            get
            {
                return this._et;
            }
        }

        public int Property
        {
            set
            {
                this._property = value;
            }
            get
            {
                return this._property;
            }
        }

        public FormulaExecutableInfo Executable
        {
            set
            {
                this._executable = value;
            }
            get
            {
                return this._executable;
            }
        }

        /// <summary>
        /// The set may be null: ParameterList then yields an empty list, and Clone leaves the
        /// copy's set null.
        /// </summary>
        public ParamModelSet ParamModelSet
        {
            set
            {
                this._paramModelSet = value;
            }
            get
            {
                return this._paramModelSet;
            }
        }

        /// <summary>
        /// Has the same effect as setting IsSystem to false and changes no other field.
        /// </summary>
        public void ClearSystem()
        {
            this._isSystem = false;
        }

        public FormulaModel Clone()
        {
            // MemberwiseClone copies every field as it is, so any reference-typed field other than
            // the parameter set is shared with the original.
            var clone = (FormulaModel)this.MemberwiseClone();
            // The parameter set is replaced by the result of its own Clone, and the
            // null-conditional leaves a null set null instead of throwing.
            clone._paramModelSet = this._paramModelSet?.Clone();
            return clone;
        }

        /// <summary>
        /// Name of the compiled class: "namespace*class", the class named after the model id.
        /// </summary>
        [JsonIgnore]
        public string CodeName => "FENDEVEX.Sys*F" + this.Id.ToString("N");

        /// <summary>
        /// The parameters as declarations (all numeric).
        /// </summary>
        [JsonIgnore]
        public System.Collections.Generic.IList<FormulaParameter> ParameterList =>
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.OrderBy((System.Collections.Generic.IEnumerable<ParamModel>)this.ParamModelSet?.Values ?? new ParamModel[0], p => p.Order),
                p => new FormulaParameter { VarType = "double", Desc = p.Name, Name = new DataField(p.Name) }));
    }

    /// <summary>
    /// A parameter declaration of a formula.
    /// </summary>
    public class FormulaParameter
    {
        /// <summary>
        /// ParameterList always sets this to "double". Parameters with Order 2 and 1 come out in
        /// the order 1, 2, and OrderBy keeps ties in the set's enumeration order.
        /// </summary>
        public string VarType { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// ParameterList fills this with a DataField built from the parameter's Name and puts that
        /// same Name string in Desc.
        /// </summary>
        public DataField Name { get; set; }
    }
}
