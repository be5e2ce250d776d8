/*
 * Reuses the Id-to-Name filling of BdReplenishService unchanged, with the same constructor
 * dependencies, and exposes it under the separate IBdReplenishSingleService interface.
 */
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Saas.Replenishment.Do;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// bd单独补全服务
    /// </summary>
    public class BdReplenishSingleService : BdReplenishService, IBdReplenishSingleService
    {
        public BdReplenishSingleService(IUnitOfWorkManager unitOfWorkManager, IRepository<BdData, long> bdRepository)
            : base(unitOfWorkManager, bdRepository)
        {
        }
    }
}
