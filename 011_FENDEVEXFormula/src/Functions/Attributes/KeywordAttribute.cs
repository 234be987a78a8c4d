namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// 关键字特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class KeywordAttribute : Attribute
    {
        #region Fields
        /// <summary>
        /// the method name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// the method description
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
        /// get or set the method description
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
        /// <param name="name">关键字名称</param>
        /// <param name="description">关键字的描述</param>
        public KeywordAttribute(string name, string description)
        {
            _name = name;
            _description = description;
        }

        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">关键字名称</param>
        public KeywordAttribute(string name)
        {
            _name = name;
        }
        #endregion

        #region Methods
        /// <summary>
        ///  处理属性特性转为实体模型
        /// </summary>
        /// <returns>返回函数的描述实体模型</returns>
        public KeywordModel ToKeywordModel()
        {
            return new KeywordModel(_name, _description ?? "");
        }
        #endregion
    }
}
