/*
 * Pairs a name with a description; the one-argument constructor chains to the main one and
 * supplies an empty description.
 */
using System.Diagnostics;
namespace FENDEVEX.Formula
{
    public class KeywordModel
    {
        public string Name { get; set; }

        public string Description { get; set; }

        [DebuggerStepThrough]
        public KeywordModel(string name, string description)
        {
            this.Name = name;
            this.Description = description;
        }

        [DebuggerStepThrough]
        public KeywordModel(string name)
            : this(name, "")
        {
        }
    }
}
