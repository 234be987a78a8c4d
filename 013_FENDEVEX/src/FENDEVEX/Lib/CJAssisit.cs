/*
 * Plain holder for two public integer fields, LR and UD, with no behavior.
 */
namespace FENDEVEX.Lib
{
	internal class CJAssisit
	{
		public int LR;

		public int UD;
	}
}
