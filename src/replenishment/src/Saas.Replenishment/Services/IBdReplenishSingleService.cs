namespace Saas.Replenishment.Services
{
    /// <summary>
    /// bd单独补全服务接口
    /// </summary>
    public interface IBdReplenishSingleService : IReplenish
    {
    }
}
