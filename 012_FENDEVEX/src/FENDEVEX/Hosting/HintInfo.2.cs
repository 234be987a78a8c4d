namespace FENDEVEX.Hosting
{
    /// <summary>
    /// Plain descriptor for a hint: message, title and where it is shown.
    /// </summary>
    public class HintInfo
    {
        public string Msg { get; set; }

        private string m_Title;

        public string Title
        {
            get { return this.m_Title; }
            set { this.m_Title = value; }
        }

        public EnumHintLocation Location { get; set; }

        public HintInfo() { }

    }
}
