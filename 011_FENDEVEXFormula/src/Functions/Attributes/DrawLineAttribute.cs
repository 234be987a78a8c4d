namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;

    /// <summary>
    /// this class is stand for a method need to draw shape in screen
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class DrawLineAttribute : Attribute
    {
    }
}
