namespace FENDEVEX.Formula.Functions.Attributes
{
    using FENDEVEX.Formula.DataStorage;
    using System;
    using System.Diagnostics;

    /// <summary>
    /// this class is store a type BarBaseDataField
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class BarBaseDataFieldAttribute : Attribute
    {
        #region Proerties
        /// <summary>
        /// store a attribute represent a colume name of collection
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// get or set the property value
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// init a instance
        /// </summary>
        /// <param name="name">the columte name of a database table</param>
        public BarBaseDataFieldAttribute(string name)
        {
            _name = name;
        }
        #endregion
    }
}
