/*
 * Maps parameter names to ParamItem values built from a ParamModelSet, and lets callers set edited
 * values by name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace FENDEVEX.Formula
{
    [Serializable]
    public class ParamItemSet : Dictionary<string, ParamItem>
    {
        [DebuggerStepThrough]
        public ParamItemSet()
        {
        }

        [DebuggerStepThrough]
        public ParamItemSet(ParamModelSet paramModelSet)
        {
            // Items are keyed by each model's Name rather than the source dictionary key, so two
            // models with the same Name leave only the last one.
            foreach (ParamModel paramModel in paramModelSet.Values)
                this[paramModel.Name] = new ParamItem(paramModel);
        }

        [DebuggerStepThrough]
        public ParamItemSet Clone()
        {
            ParamItemSet paramItemSet = new ParamItemSet();
            // Copies are keyed by each item's Name and each item is cloned, though the ParamModel
            // instances stay shared.
            foreach (ParamItem paramItem in this.Values)
                paramItemSet[paramItem.Name] = paramItem.Clone();
            return paramItemSet;
        }

        [DebuggerStepThrough]
        public void SetParam(string name, decimal? value)
        {
            // Throws a plain Exception when no item has the name.
            if (!this.TrySetParam(name, value))
                throw new Exception("参数不存在！");
        }

        [DebuggerStepThrough]
        public bool TrySetParam(string name, decimal? value)
        {
            if (this.TryGetValue(name, out ParamItem _))
            {
                this[name].EditValue = value;
                return true;
            }
            return false;
        }

        [DebuggerStepThrough]
        public void SetDefault()
        {
            // Sets EditValue to the default instead of null, so Value reads the default but
            // EditValue is no longer empty.
            foreach (ParamItem paramItem in this.Values)
                paramItem.EditValue = paramItem.ParamModel.Default;
        }
    }
}
