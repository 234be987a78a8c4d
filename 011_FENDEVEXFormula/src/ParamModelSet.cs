/*
 * Dictionary of parameter models; Clone keeps the original keys and clones each model, so edits to
 * the copy do not reach the source models.
 */
using System.Collections.Generic;
using System.Diagnostics;
namespace FENDEVEX.Formula
{
    public class ParamModelSet : Dictionary<string, ParamModel>
    {
        [DebuggerStepThrough]
        public ParamModelSet Clone()
        {
            ParamModelSet paramModelSet = new ParamModelSet();
            foreach (KeyValuePair<string, ParamModel> keyValuePair in this)
                paramModelSet[keyValuePair.Key] = keyValuePair.Value.Clone();
            return paramModelSet;
        }
    }
}
