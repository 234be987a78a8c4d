namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// 函数描述特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FunctionDescriptorAttribute : Attribute
    {
        #region Fields
        /// <summary>
        /// the method name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// the method brief description
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _briefDescription;

        /// <summary>
        /// the method detail description
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        #endregion

        #region Properties
        /// <summary>
        /// get or set the method name
        /// </summary>
        public string Name
        {
            get
            {
                // The getter always returns null; the name given to the constructor is not kept.
                return null;
            }

            // The setter ignores its value, so Name stays null.
            set
            {
            }
        }

        /// <summary>
        /// get or set the method brief description
        /// </summary>
        public string BriefDescription
        {
            get
            {
                // Always null; the brief description argument is not retained.
                return null;
            }

            // Assignments are discarded, so BriefDescription stays null.
            set
            {
            }
        }

        /// <summary>
        /// get or set the method detail description
        /// </summary>
        public string Description
        {
            get
            {
                // Always null, including after the three argument constructor supplied a detail
                // description.
                return null;
            }

            // The setter ignores its value, so Description stays null.
            set
            {
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数名称</param>
        /// <param name="briefDescription">函数的描述</param>
        /// <param name="description">函数描述</param>
        public FunctionDescriptorAttribute(string name, string briefDescription, string description)
        {
        }

        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数名称</param>
        /// <param name="briefDescription">函数的描述</param>
        public FunctionDescriptorAttribute(string name, string briefDescription)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        ///  处理属性特性转为实体模型
        /// </summary>
        /// <returns>返回函数的描述实体模型</returns>
        public FunctionDescriptor ToFunctionDescriptor()
        {
            // Returns null rather than a FunctionDescriptor, so callers must cope with a null
            // result.
            return null;
        }
        #endregion
    }
}
