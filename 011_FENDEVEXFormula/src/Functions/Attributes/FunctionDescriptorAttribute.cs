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
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// get or set the method brief description
        /// </summary>
        public string BriefDescription
        {
            get
            {
                return _briefDescription;
            }

            set
            {
                _briefDescription = value;
            }
        }

        /// <summary>
        /// get or set the method detail description
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }

            set
            {
                _description = value;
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
            _name = name;
            _briefDescription = briefDescription;
            _description = description;
        }

        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数名称</param>
        /// <param name="briefDescription">函数的描述</param>
        public FunctionDescriptorAttribute(string name, string briefDescription)
        {
            _name = name;
            _briefDescription = briefDescription;
        }
        #endregion

        #region Methods
        /// <summary>
        ///  处理属性特性转为实体模型
        /// </summary>
        /// <returns>返回函数的描述实体模型</returns>
        public FunctionDescriptor ToFunctionDescriptor()
        {
            return new FunctionDescriptor(_name, _description, _briefDescription);
        }
        #endregion
    }
}
