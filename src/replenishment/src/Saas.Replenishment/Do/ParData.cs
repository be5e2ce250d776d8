/*
 * Tenant-owned parameter row whose Name is looked up by its Code within that tenant.
 */
using Abp.Domain.Entities;

namespace Saas.Replenishment.Do
{
    /// <summary>
    /// 参数
    /// </summary>
    public class ParData : Entity<long>, IMustHaveTenant
    {
        public int TenantId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
