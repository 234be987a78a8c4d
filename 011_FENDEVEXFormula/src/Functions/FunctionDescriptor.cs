/*
 * Carries descriptive data for one formula function: its name, full and brief descriptions, an
 * optional function code and a category list. Each constructor sets only the values it takes and
 * leaves the rest null, Categories included, which no constructor fills.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.Functions
{
    public class FunctionDescriptor
    {
        public string Name { get; set; }

        public string BriefDescription { get; set; }

        public string Description { get; set; }

        public string FunctionCode { get; set; }

        public List<FunctionCategory> Categories { get; set; }

        /// <summary>
        /// The argument order puts description before briefDescription.
        /// </summary>
        public FunctionDescriptor(string name, string description, string briefDescription, string functionCode)
        {
            Name = name;
            BriefDescription = briefDescription;
            Description = description;
            FunctionCode = functionCode;
        }

        public FunctionDescriptor(string name, string description, string briefDescription)
        {
            Name = name;
            BriefDescription = briefDescription;
            Description = description;
        }

        public FunctionDescriptor(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }
}
