namespace FENDEVEX.Formula.CodeDom.Expressions
{
    /// <summary>
    /// How an assigned formula line is displayed. The numeric values are explicit, so renumbering
    /// them changes the meaning of stored values.
    /// </summary>
    public enum FormulaAssignType
    {
        ShowLine = 0,        //行情线
        NotShowLine = 1,        //非行情线
        ShowLineMainView = 2,//主视图显示线 在主图中显示
        ShowLineIndependentCoordinate = 3 //独立坐标显示线
    }
}
