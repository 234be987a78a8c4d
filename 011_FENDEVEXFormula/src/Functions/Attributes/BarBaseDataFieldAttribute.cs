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
                // The getter always returns null; the column name passed to the constructor is not
                // kept in _name.
                return null;
            }

            // The setter discards the value, so Name reads null after assignment.
            set
            {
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
        }
        #endregion
    }
}
