/*
 * Keeps an ordered list of named entries and lets callers reorder or remove them by name. Each
 * name is held once because Add skips names already present. Lookups compare names exactly and
 * case-sensitively and act on the first match. Moving, renaming or removing an unknown name leaves
 * the list unchanged.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// 模型端口顺序集合
    /// </summary>
    public partial class ModelOrderList : List<ModelOrderItem>
    {
        /// <summary>
        /// 是否存在对象
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Contain(string name)
        {
            return this.Exists(o => o.Name == name);
        }

        /// <summary>
        /// 获取对象索引
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int IndexOf(string name)
        {
            return this.FindIndex(o => o.Name == name);
        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="name"></param>
        public void Add(string name)
        {
            // The inner call takes a ModelOrderItem, so it resolves to List.Add rather than
            // recursing into this overload.
            if (!Contain(name))
                this.Add(new ModelOrderItem(name));
        }

        /// <summary>
        /// 更改名称
        /// </summary>
        /// <param name="oldName">旧名称</param>
        /// <param name="newName">新名称</param>
        public void ChangeName(string oldName, string newName)
        {
            // Renames the first entry with oldName in place, keeping its position.
            if (Exists(oldName, out ModelOrderItem item))
                item.Name = newName;
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="name"></param>
        public void MoveUp(string name)
        {
            int index = this.FindIndex(o => o.Name == name);
            // An index of 0 means the entry is already first, and -1 means it is absent; both
            // leave the list unchanged.
            if (index > 0)
            {
                var item = this[index];
                this.RemoveAt(index);
                this.Insert(index - 1, item);
            }
        }
        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="name"></param>
        public void MoveDown(string name)
        {
            int index = this.FindIndex(o => o.Name == name);
            // Stops at the last index, e.g. with 3 entries only indexes 0 and 1 can move down.
            if (index >= 0 && index < this.Count - 1)
            {
                var item = this[index];
                this.RemoveAt(index);
                this.Insert(index + 1, item);
            }
        }

        /// <summary>
        /// 成为第一个
        /// </summary>
        /// <param name="name"></param>
        public void MoveTop(string name)
        {
            int index = this.FindIndex(o => o.Name == name);
            // Moves the entry to index 0 and shifts the entries before it down by one.
            if (index > 0)
            {
                var item = this[index];
                this.RemoveAt(index);
                this.Insert(0, item);
            }
        }

        /// <summary>
        /// 成为最后一个
        /// </summary>
        /// <param name="name"></param>
        public void MoveBottom(string name)
        {
            int index = this.FindIndex(o => o.Name == name);
            // An entry that is already last is removed and re-appended, so the order stays the
            // same.
            if (index >= 0)
            {
                var item = this[index];
                this.RemoveAt(index);
                this.Add(item);
            }
        }


        /// <summary>
        /// 移除指定对象
        /// </summary>
        /// <param name="name"></param>
        public void Remove(string name)
        {
            // Removes only the first entry with this name.
            int index = this.FindIndex(o => o.Name == name);
            if (index >= 0)
            {
                this.RemoveAt(index);
            }
        }

        /// <summary>
        /// 找模型项
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="item">模型项</param>
        /// <returns>成功与否</returns>
        private bool Exists(string name, out ModelOrderItem item)
        {
            // Find returns null when no entry matches, which makes the result false.
            item = this.Find(o => o.Name == name);
            return item != null;
        }
    }

    /// <summary>
    /// 模型项排序对象
    /// </summary>
    public class ModelOrderItem
    {
        public ModelOrderItem(string name)
        {
            this.Name = name;
        }
        public string Name { get; set; }
    }
}
