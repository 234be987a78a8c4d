namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// 函数分类
    /// </summary>
    public class FunctionCategory
    {
        /// <summary>
        /// 初始化函数分类
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="description">描述</param>
        /// <param name="sort">排序号</param>
        public FunctionCategory(string name, string description, int sort)
        {
            // Sort decides the display order of categories; the shorter constructors leave it at
            // 0.
            this.Name = name;
            this.Description = description;
            this.Sort = sort;
        }

        /// <summary>
        /// 初始化函数分类
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="description">描述</param>
        public FunctionCategory(string name, string description)
        {
            // Sort keeps its default of 0, so such categories order ahead of any with a positive
            // sort number.
            this.Name = name;
            this.Description = description;
        }

        /// <summary>
        /// 初始化函数分类
        /// </summary>
        /// <param name="name">名称</param>
        public FunctionCategory(string name)
        {
            // Description stays null and Sort stays 0 when only a name is given.
            this.Name = name;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int Sort { get; set; }
    }
}
