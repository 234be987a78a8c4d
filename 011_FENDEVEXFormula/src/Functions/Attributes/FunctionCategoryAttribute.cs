namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// 函数特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = true)]
    public class FunctionCategoryAttribute : Attribute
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

        /// <summary>
        /// method sorty index
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _sort;
        #endregion

        #region Properties
        /// <summary>
        /// get or set method name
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
        /// get or set method name description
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

        /// <summary>
        /// get or set method sort index
        /// </summary>
        public int Sort
        {
            get
            {
                return _sort;
            }

            set
            {
                _sort = value;
            }
        }
        #endregion

        #region Construcotrs
        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数分类名称</param>
        /// <param name="description">name description</param>
        /// <param name="sort">the method index</param>
        public FunctionCategoryAttribute(string name, string description, int sort)
        {
            _name = name;
            _description = description;
            _sort = sort;
        }

        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数分类名称</param>
        /// <param name="description">name description</param>
        public FunctionCategoryAttribute(string name, string description)
        {
            _name = name;
            _description = description;
        }

        /// <summary>
        /// 初始化类实例
        /// </summary>
        /// <param name="name">函数分类名称</param>
        public FunctionCategoryAttribute(string name)
        {
            _name = name;
        }
        #endregion

        #region Methods
        /// <summary>
        ///  处理属性特性转为实体模型
        /// </summary>
        /// <returns>返回函数分类实体模型</returns>
        public FunctionCategory ToFunctionCategory()
        {
            return new FunctionCategory(_name, _description, _sort);
        }
        #endregion
    }
}
