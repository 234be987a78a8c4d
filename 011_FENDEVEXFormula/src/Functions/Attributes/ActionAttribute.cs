namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// This class is an throw the action and arguments to the stratety
    /// </summary>
    public class ActionAttribute : Attribute
    {
        #region Proerties
        /// <summary>
        /// the action type that need to excute in simulation
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ActionType _actionType;

        /// <summary>
        /// the actin type that need to excute soon
        /// </summary>
        public ActionType ActionType
        {
            get
            {
                // The getter always returns the default ActionType, which is Buy because Buy is
                // the first enum member with value 0; _actionType is never read.
                return default(ActionType);
            }

            // The setter discards the value, so ActionType reads back as Buy whatever was
            // assigned, including through the constructor argument.
            set
            {
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// init a action stand for simulate a action soon
        /// </summary>
        /// <param name="actionType">the action type that need to excute soon</param>
        public ActionAttribute(ActionType actionType)
        {
        }

        /// <summary>
        /// init a action stand for simulate a action soon
        /// </summary>
        public ActionAttribute()
        {
        }
        #endregion
    }

    /// <summary>
    /// the action type that need to excute soon  
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// buy in the long position
        /// </summary>
        Buy,

        /// <summary>
        /// buy in the short posistion
        /// </summary>
        Sell,

        /// <summary>
        /// None action
        /// </summary>
        None
    }
}
