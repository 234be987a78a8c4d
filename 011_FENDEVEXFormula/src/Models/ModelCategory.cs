using System.Collections.Generic;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// 模型分类
    /// </summary>
    public class ModelCategory
    {
        /// <summary>
        /// 模型分类名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 模型分类排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 模型列表
        /// </summary>
        public IList<ModelItem> Items { get; set; }

        /// <summary>
        /// Items starts empty so callers can add without a null check.
        /// </summary>
        public ModelCategory(string name)
        {
            Name = name;
            Items = new List<ModelItem>();
        }
    }
}
