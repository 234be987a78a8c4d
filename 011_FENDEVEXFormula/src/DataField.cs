/*
 * Holds one field name, which stays settable after it is constructed.
 */
namespace FENDEVEX.Formula
{
    public class DataField
    {
        public DataField(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
