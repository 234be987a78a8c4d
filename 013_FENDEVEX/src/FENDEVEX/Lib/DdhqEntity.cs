/*
 * Data holder whose name, price, volume and total volume are all kept as strings.
 */
namespace FENDEVEX.Lib
{
	internal class DdhqEntity
	{
		public string Name
		{
			get;
			set;
		}

		public string Price
		{
			get;
			set;
		}

		public string Volume
		{
			get;
			set;
		}

		public string TotalVolume
		{
			get;
			set;
		}
	}
}
