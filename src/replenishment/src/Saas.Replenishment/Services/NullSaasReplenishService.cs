using System.Threading.Tasks;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// 空对象补全服务
    /// </summary>
    public sealed class NullSaasReplenishService : ISaasReplenishService
    {
        /// <summary>
        /// 空对象引用
        /// </summary>
        public static NullSaasReplenishService Instance { get; } = new NullSaasReplenishService();

        #region Public Methods

        /// <summary>
        /// 获取单个实体对象关联名称等属性
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entityObj">实体对象</param>
        public T Replenish<T>(T entityObj) => entityObj;


        /// <summary>
        /// 异步获取单个实体对象关联名称等属性
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="entityObj">实体对象</param>
        public Task<T> ReplenishAsync<T>(T entityObj) => Task.FromResult(entityObj);


        #endregion
    }
}
