/*
 * Fills XxxName from the Name of the BdData row whose Id equals the long XxxId, using the base
 * class's suffix matching; a missing row or another tenant's row writes null.
 */
using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Saas.Replenishment.Do;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// bd补全服务：按XxxId填写XxxName
    /// </summary>
    public class BdReplenishService : ReplenishServiceBase<long>, IBdReplenishService, ITransientDependency
    {
        public BdReplenishService(IUnitOfWorkManager unitOfWorkManager, IRepository<BdData, long> bdRepository)
            : base(unitOfWorkManager, "Id", async (tenantId, id) => (await bdRepository.FirstOrDefaultAsync(b => b.TenantId == tenantId && b.Id == id))?.Name)
        {
        }
    }
}
