/*
 * Fills in related data on an entity by passing it to up to three replenish services, each chosen
 * by a marker interface the entity implements, all inside a unit of work set to the session's
 * tenant. The synchronous Replenish blocks on ReplenishAsync. Services run in a fixed order: bd,
 * then par, then bd single. A session with no tenant, or tenant 0, makes the call throw before any
 * service runs.
 */
using System;
using System.Threading.Tasks;
using Abp.Dependency;
using Abp.Domain.Uow;
using Abp.Runtime.Session;
using Saas.Replenishment.Do;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// saas补全服务
    /// </summary>
    public class SaasReplenishService : ISaasReplenishService, ITransientDependency
    {
        #region Fields
        /// <summary>
        /// 工作单元管理
        /// </summary>
        protected readonly IUnitOfWorkManager _unitOfWorkManager;
        /// <summary>
        /// bd补全服务
        /// </summary>
        protected readonly IBdReplenishService _bdReplenishService;
        /// <summary>
        /// par补全服务
        /// </summary>
        protected readonly IParReplenishService _parReplenishService;
        /// <summary>
        /// bd单独补全服务
        /// </summary>
        protected readonly IBdReplenishSingleService _bdReplenishSingleService;
        #endregion
        #region Properties
        /// <summary>
        /// 租户Id
        /// </summary>
        protected virtual int TenantId => GetTenantId();
        /// <summary>
        /// abp会话属性
        /// </summary>
        public IAbpSession AbpSession { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// 初始化SaasReplenishService类的新实例
        /// </summary>
        /// <param name="bdReplenishService">bd补全服务</param>
        /// <param name="parReplenishService">par补全服务</param>
        /// <param name="unitOfWorkManager">工作单元管理</param>
        /// <param name="bdReplenishSingleService">bd单独补全服务</param>
        public SaasReplenishService(IBdReplenishService bdReplenishService,
            IParReplenishService parReplenishService, IUnitOfWorkManager unitOfWorkManager, IBdReplenishSingleService bdReplenishSingleService)
        {
            // Default session; if nothing replaces it, TenantId is null and every replenish call
            // throws from GetTenantId.
            AbpSession = NullAbpSession.Instance;
            _bdReplenishService = bdReplenishService;
            _parReplenishService = parReplenishService;
            _unitOfWorkManager = unitOfWorkManager;
            _bdReplenishSingleService = bdReplenishSingleService;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// 补全实体对象数据
        /// </summary>
        /// <param name="entityObj">实体对象</param>
        public T Replenish<T>(T entityObj) => ReplenishAsync(entityObj).GetAwaiter().GetResult();

        /// <summary>
        /// 异步补全实体对象数据
        /// </summary>
        /// <param name="entityObj">实体对象</param>
        public async Task<T> ReplenishAsync<T>(T entityObj)
        {
            // TenantId is read here, so a missing tenant fails before any service is called;
            // disposing the scope restores the previous tenant setting.
            using (_unitOfWorkManager.Current.SetTenantId(TenantId))
            {
                // The checks are independent, so an entity implementing several marker interfaces
                // goes to each matching service in turn.
                if (entityObj is IHasBdReplenish)
                {
                    await _bdReplenishService.ReplenishAsync(entityObj);
                }
                if (entityObj is IHasParReplenish)
                {
                    await _parReplenishService.ReplenishAsync(entityObj);
                }
                // Reads TenantId again and opens a second tenant scope around only the single
                // service; it is disposed before the outer scope.
                using (_unitOfWorkManager.Current.SetTenantId(TenantId))
                {
                    if (entityObj is IReplenishBdAnyAll)
                    {
                        await _bdReplenishSingleService.ReplenishAsync(entityObj);
                    }
                }
            }
            // Returns entityObj as passed in, with whatever the services changed on it.
            return entityObj;
        }
        #endregion

        #region Methods
        /// <summary>
        /// 获取租户Id
        /// </summary>
        protected virtual int GetTenantId()
        {
            var tenantId = AbpSession.TenantId;
            // Null and 0 both count as no tenant, so a host session with a null TenantId ends here
            // with an exception.
            if (tenantId == null || tenantId == 0) throw new Exception("获取租户信息失败!");
            return tenantId.Value;
        }

        #endregion

    }
}
