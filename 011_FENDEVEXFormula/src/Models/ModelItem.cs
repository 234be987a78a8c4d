using System;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// 模型项对象
    /// </summary>
    public class ModelItem
    {

        /// <summary>
        /// 初始化模型项
        /// </summary>
        /// <param name="name">名称</param>
        public ModelItem()
        {
        }

        public ModelItem(string name)
        {
            // Only the name is set here; Id stays Guid.Empty and IsSystem stays false until
            // assigned.
            this.Name = name;
        }

        /// <summary>
        /// 初始化模型项
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="briefDescription">简短描述</param>
        public ModelItem(string name, string briefDescription)
        {
            // BriefDescription is set but Description, Version and Order keep their defaults.
            this.Name = name;
            this.BriefDescription = briefDescription;
        }


        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 简短描述
        /// </summary>
        public string BriefDescription { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 属性标识
        /// </summary>
        public int Property { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 是否系统内置
        /// </summary>
        public bool IsSystem { get; set; } = false;

        /// <summary>
        /// 公式编号
        /// </summary>
        public Guid Id { get; set; }

    }
}
