namespace Saas.Replenishment.Services
{
    /// <summary>
    /// saas补全服务接口
    /// </summary>
    public interface ISaasReplenishService : IReplenish
    {
    }
}
