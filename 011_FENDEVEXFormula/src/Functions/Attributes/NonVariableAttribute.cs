namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;

    /// <summary>
    /// this class is stand for a parameter that not auto calculate
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class NonVariableAttribute : Attribute
    {
    }
}
