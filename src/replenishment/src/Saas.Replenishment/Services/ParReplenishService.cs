/*
 * Fills XxxName from the Name of the ParData row whose Code equals the string XxxCode in the
 * current tenant, using the base class's suffix matching; a null code is skipped, and an unknown
 * code writes null.
 */
using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Saas.Replenishment.Do;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// par补全服务：按XxxCode填写XxxName
    /// </summary>
    public class ParReplenishService : ReplenishServiceBase<string>, IParReplenishService, ITransientDependency
    {
        public ParReplenishService(IUnitOfWorkManager unitOfWorkManager, IRepository<ParData, long> parRepository)
            : base(unitOfWorkManager, "Code", async (tenantId, code) => (await parRepository.FirstOrDefaultAsync(p => p.TenantId == tenantId && p.Code == code))?.Name)
        {
        }
    }
}
