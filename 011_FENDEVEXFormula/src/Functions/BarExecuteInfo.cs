namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// Bar执行信息
    /// </summary>
    public class BarExecuteInfo
    {
        /// <summary>
        /// 初始化Bar执行信息
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="lastExecute">最后执行</param>
        public BarExecuteInfo(int index, bool lastExecute)
        {
            // Index is the bar position; LastExecute marks whether this run is the final one for
            // that bar.
            this.Index = index;
            this.LastExecute = lastExecute;
        }
        /// <summary>
        /// 索引
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 最后执行
        /// </summary>
        public bool LastExecute { get; set; }
    }
}
