namespace FENDEVEX.Biz.Services
{
    /// <summary>
    /// 历史行情用户: same session members as the market user.
    /// </summary>
    public interface IHisDUser : IMarketUser
    {
    }
}
