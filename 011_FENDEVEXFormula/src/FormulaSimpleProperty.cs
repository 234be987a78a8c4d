/*
 * Holds a formula's descriptive data only: name, descriptions, version, Property value, system
 * flag and Id. These are the same fields FormulaModel keeps, minus code, parameters, executable
 * info, the Encrypted flag and edit time. Every property stores and returns its field without
 * checks, and nothing here links it back to a FormulaModel.
 */
using System.Diagnostics;
using System;

namespace FENDEVEX.Formula
{
    public class FormulaSimpleProperty
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _desc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _brief;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ver;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _property;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSystem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _objectId;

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

        public string Version
        {
            set
            {
                this._ver = value;
            }
            get
            {
                return this._ver;
            }
        }

        /// <summary>
        /// Property is a bare int that this class stores as given and never interprets.
        /// </summary>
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

        /// <summary>
        /// There is no ClearSystem here as on FormulaModel, so callers set IsSystem to false
        /// directly.
        /// </summary>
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
        /// Id is never generated here and stays at the Guid default until a caller sets it.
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
    }
}
