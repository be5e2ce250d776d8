using System.Threading.Tasks;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// 补全接口
    /// </summary>
    public interface IReplenish
    {
        /// <summary>
        /// 补全实体对象数据
        /// </summary>
        /// <param name="entityObj">实体对象</param>
        T Replenish<T>(T entityObj);

        /// <summary>
        /// 异步补全实体对象数据
        /// </summary>
        /// <param name="entityObj">实体对象</param>
        Task<T> ReplenishAsync<T>(T entityObj);
    }
}
