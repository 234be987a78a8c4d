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
                return _actionType;
            }

            set
            {
                _actionType = value;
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
            _actionType = actionType;
        }

        /// <summary>
        /// init a action stand for simulate a action soon
        /// </summary>
        public ActionAttribute()
        {
        }
        #endregion
    }
}
