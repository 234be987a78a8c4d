using System.Diagnostics;
using System;
using ML.Common;

namespace FENDEVEX.Formula
{
    /// <summary>
    /// A lightweight descriptor with a subset of FormulaModel's fields. It has no code, executable
    /// form or parameters.
    /// </summary>
    public class FormulaSimpleProperty
    {
        /// <summary>
        /// The backing fields are hidden from the debugger, so inspect the descriptor through its
        /// properties.
        /// </summary>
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
                return null;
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
                return null;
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
                return null;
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
                return null;
            }
        }

        /// <summary>
        /// Property is an int stored as given, with no range check.
        /// </summary>
        public int Property
        {
            set
            {
                this._property = value;
            }
            get
            {
                return 0;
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
                return true;
            }
        }

        /// <summary>
        /// The Guid defaults to Guid.Empty until it is assigned.
        /// </summary>
        public Guid Id
        {
            set
            {
                this._objectId = value;
            }
            get
            {
                return default(Guid);
            }
        }
    }
}
