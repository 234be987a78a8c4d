namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Describes one skin: its internal name, its display caption and a name tied to a special
    /// function.
    /// </summary>
    public class MySkinName
    {
        //皮肤英文名称
        public string SkinName { get; set; }

        //皮肤中文名称
        public string SkinCaption { get; set; }

        //特殊功能与皮肤之间对应的英文名称
        public string SkinNameSpecial { get; set; }
    }
}
