/*
 * Row types for the formula studio. FormulaModelCfg is one node of the tree. FormulaModelInputArg
 * is one parameter row that converts to and from ParamModel, with seria mapped to Order,
 * instanceGuid to Name and argValue to Default.
 */
using FENDEVEX.Formula;

namespace FENDEVEX.Model.Models
{
    /// <summary>One node of the formula studio's tree: a group, or a model inside one.</summary>
    public class FormulaModelCfg
    {
        public string modelGuid { get; set; }
        public string parentModelGuid { get; set; }
        public string instanceGuid { get; set; }
        public string modelName { get; set; }
        public string category { get; set; }
        public bool isSystem { get; set; }
        /// <summary>
        /// A node with a null parent GUID is a group. Any other value, including an empty string,
        /// makes it a model.
        /// </summary>
        public bool IsGroup => parentModelGuid == null;
    }
}

namespace FENDEVEX.Lib.Biz.ProjectDataStructure
{
    /// <summary>One parameter row of the formula studio.</summary>
    public class FormulaModelInputArg
    {
        public int seria { get; set; }
        public string instanceGuid { get; set; }
        public string argType { get; set; } = "数值";
        public decimal argValue { get; set; }
        public int precision { get; set; } = 2;
        public decimal Min { get; set; }
        public decimal Max { get; set; }

        public static FormulaModelInputArg From(ParamModel p) => new FormulaModelInputArg { seria = p.Order, instanceGuid = p.Name, argValue = p.Default, Min = p.Min, Max = p.Max };

        /// <summary>
        /// argType and precision have no ParamModel field, so a round trip through From and
        /// ToParamModel resets them to "数值" and 2.
        /// </summary>
        public ParamModel ToParamModel() => new ParamModel { Order = seria, Name = instanceGuid, Default = argValue, Min = Min, Max = Max };
    }
}
