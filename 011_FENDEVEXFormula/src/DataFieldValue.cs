/*
 * Pairs a field name with an untyped value; both properties can be reassigned after construction.
 */
namespace FENDEVEX.Formula
{
    public class DataFieldValue
    {
        public DataFieldValue(string fieldName, object value)
        {
            FieldName = fieldName;
            Value = value;
        }

        public string FieldName { get; set; }

        public object Value { get; set; }
    }
}
