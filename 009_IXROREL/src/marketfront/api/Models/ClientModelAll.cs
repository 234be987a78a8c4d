/*
 * Declares two int enums as ProtoBuf contracts whose explicit names and values fix what goes on
 * the wire, independent of member order.
 */
namespace marketfront.api.Models
{
    #region 系统常量及参数
	[ProtoBuf.ProtoContract(Name = "CacheType")]
	public enum CacheType : int
	{
		/// <summary>
		/// Value 0 is the enum default, so an unset field reads as Unknown.
		/// </summary>
		[ProtoBuf.ProtoEnum(Name = "Unknown", Value = 0)]
		Unknown = 0,
		[ProtoBuf.ProtoEnum(Name = "MarketData", Value = 1)]
		MarketData = 1,
	}

	[ProtoBuf.ProtoContract(Name = "InsPropType")]
	public enum InsPropType : int
	{
		[ProtoBuf.ProtoEnum(Name = "All", Value = 0)]
		All = 0,
		[ProtoBuf.ProtoEnum(Name = "Test", Value = 1)]
		Test = 1,
		[ProtoBuf.ProtoEnum(Name = "Production", Value = 2)]
		Production = 2,
	}
    #endregion
}
