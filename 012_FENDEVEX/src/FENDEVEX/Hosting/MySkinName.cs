namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Describes one skin: its internal name, its display caption and a name tied to a special
    /// function.
    /// </summary>
    public class MySkinName
    {
        public MySkinName()
        {
        }

        /// <summary>
        /// A skin found in a plugin assembly.
        /// </summary>
        public MySkinName(string assemblyName, string skinName)
        {
            this.AssemblyName = assemblyName;
            this.SkinName = skinName;
        }

        //皮肤所在插件程序集的全名
        public string AssemblyName { get; set; }

        //皮肤英文名称
        public string SkinName { get; set; }

        //皮肤中文名称
        public string SkinCaption { get; set; }

        //特殊功能与皮肤之间对应的英文名称
        public string SkinNameSpecial { get; set; }
    }
}
