namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// 别名
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AliasAttribute : Attribute
    {
        #region Proerties
        /// <summary>
        /// the field is store a alias name in a method
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        
        /// <summary>
        /// the key word of a method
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
        /// init a attribute stand for a aliass attribute instance
        /// </summary>
        /// <param name="name">the argument is represent a key word of a method</param>
        public AliasAttribute(string name)
        {
            _name = name;
        }
        #endregion
    }
}
