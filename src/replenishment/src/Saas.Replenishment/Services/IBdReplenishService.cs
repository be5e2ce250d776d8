namespace Saas.Replenishment.Services
{
    /// <summary>
    /// bd补全服务接口
    /// </summary>
    public interface IBdReplenishService : IReplenish
    {
    }
}
