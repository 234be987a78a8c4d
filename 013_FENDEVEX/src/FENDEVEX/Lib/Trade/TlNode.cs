/*
 * Simple node holding two string properties, Tag and Name, with no logic.
 */
namespace FENDEVEX.Lib.Trade
{
	internal class TlNode
	{
		public string Tag
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}
	}
}
