/*
 * Holds one parameter's current value: an optional edited decimal that sits over the model's
 * default. The value is exposed as a double that is computed on first read and cached until
 * EditValue is set again. Clone copies the name and edited value but shares the same ParamModel.
 */
using System.Diagnostics;
namespace FENDEVEX.Formula
{
    public class ParamItem
    {
        private decimal? m_EditValue;
        private double? _value;

        public string Name { get; set; }

        public decimal? EditValue
        {
            get { return this.m_EditValue; }
            set
            {
                this.m_EditValue = value;
                // Clearing the cache makes the next Value read pick up the new edit, or fall back
                // to the default.
                this._value = null;
            }
        }

        public double Value
        {
            get
            {
                if (!this._value.HasValue)
                    this._value = (double)(this.EditValue ?? this.ParamModel.Default);
                return this._value.Value;
            }
        }

        public ParamModel ParamModel { get; set; }

        [DebuggerStepThrough]
        public ParamItem(ParamModel paramModel)
        {
            this._value = null;
            this.ParamModel = paramModel;
            this.Name = this.ParamModel.Name;
            this.EditValue = null;
        }

        [DebuggerStepThrough]
        public ParamItem Clone()
        {
            ParamItem paramItem = new ParamItem(this.ParamModel);
            paramItem.Name = this.Name;
            paramItem.EditValue = this.EditValue;
            return paramItem;
        }
    }
}
