/*
 * Wraps the messages from one validation run and derives success from them.
 */
using System.Collections.Generic;
namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
	public class FormulaValidationResult
	{
		public bool Success
		{
			// Messages has a public setter and may be null; in that case, or when no message is an
			// Error, Success is true.
			get { return Messages == null || !Messages.Exists(m => m.Type == MessageType.Error); }
		}
		public FormulaCodeMessageList Messages
		{
			get;
			set;
		}
		public FormulaValidationResult()
		{
		    Messages = new FormulaCodeMessageList();
		}
		public FormulaValidationResult(IList<FormulaCodeMessage> messages)
		{
		    Messages = new FormulaCodeMessageList();
		    if (messages != null)
		        Messages.AddRange(messages);
		}
	}
}
