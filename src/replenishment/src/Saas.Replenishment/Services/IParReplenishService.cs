namespace Saas.Replenishment.Services
{
    /// <summary>
    /// par补全服务接口
    /// </summary>
    public interface IParReplenishService : IReplenish
    {
    }
}
