/*
 * Tenant-owned base-data row whose Name is looked up by its long Id.
 */
using Abp.Domain.Entities;

namespace Saas.Replenishment.Do
{
    /// <summary>
    /// 基础资料
    /// </summary>
    public class BdData : Entity<long>, IMustHaveTenant
    {
        public int TenantId { get; set; }
        public string Name { get; set; }
    }
}
