using System.Collections.Generic;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	/// <summary>
	/// Success has only a getter, so no caller can set it.
	/// </summary>
	public class FormulaValidationResult
	{
		public bool Success
		{
			get;
		}
		public FormulaCodeMessageList Messages
		{
			get;
			set;
		}
		public FormulaValidationResult()
		{
		}
		public FormulaValidationResult(IList<FormulaCodeMessage> messages)
		{
		}
	}
}
