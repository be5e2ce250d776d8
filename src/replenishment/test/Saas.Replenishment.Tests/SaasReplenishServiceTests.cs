/*
 * Integration tests for ISaasReplenishService. The constructor seeds two BdData rows, one for
 * tenant 1 and one for tenant 2, and one ParData row for tenant 1. Each test sets the session
 * tenant, begins a unit of work and replenishes a DTO inside it, then checks that a missing tenant
 * throws and that names come only from the session tenant's rows.
 */
using System;
using System.Threading.Tasks;
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Abp.TestBase;
using Saas.Replenishment.Do;
using Saas.Replenishment.Services;
using Xunit;

namespace Saas.Replenishment.Tests
{
    /// <summary>
    /// saas补全服务测试
    /// </summary>
    public class SaasReplenishServiceTests : AbpIntegratedTestBase<SaasReplenishmentModule>
    {
        /// <summary>
        /// CustomerId is nullable; a set value boxes to long, so the long-keyed Id match still
        /// applies.
        /// </summary>
        class OrderDto : IHasBdReplenish, IHasParReplenish
        {
            public long? CustomerId { get; set; }
            public string CustomerName { get; set; }
            public string StatusCode { get; set; }
            public string StatusName { get; set; }
        }
        /// <summary>
        /// Id has nothing before the suffix, so it is skipped and Name stays null, while ProductId
        /// fills ProductName.
        /// </summary>
        class ProductDto : IReplenishBdAnyAll
        {
            public long Id { get; set; }
            public string Name { get; set; }
            public long ProductId { get; set; }
            public string ProductName { get; set; }
        }
        public SaasReplenishServiceTests()
        {
            WithUnitOfWork(() =>
            {
                var bd = Resolve<IRepository<BdData, long>>();
                bd.Insert(new BdData { TenantId = 1, Name = "客户甲" });
                bd.Insert(new BdData { TenantId = 2, Name = "客户乙" });
                Resolve<IRepository<ParData, long>>().Insert(new ParData { TenantId = 1, Code = "A", Name = "已审核" });
            });
        }
        private async Task<T> ReplenishAsync<T>(int? tenantId, T dto)
        {
            // The session tenant is set before the unit of work begins, and the assertions expect
            // the fill to follow it.
            AbpSession.TenantId = tenantId;
            using (Resolve<IUnitOfWorkManager>().Begin())
                return await Resolve<ISaasReplenishService>().ReplenishAsync(dto);
        }
        [Fact]
        public async Task Replenish_Without_Tenant_Throws()
        {
            // A null tenant must fail with this exact message.
            var ex = await Assert.ThrowsAsync<Exception>(() => ReplenishAsync(null, new OrderDto()));
            Assert.Equal("获取租户信息失败!", ex.Message);
        }
        [Fact]
        public async Task Replenish_Fills_Names_Of_Session_Tenant()
        {
            var order = await ReplenishAsync(1, new OrderDto { CustomerId = 1, StatusCode = "A" });
            Assert.Equal("客户甲", order.CustomerName);
            Assert.Equal("已审核", order.StatusName);
            // The same keys under tenant 2 must find nothing, so both names come back null.
            order = await ReplenishAsync(2, new OrderDto { CustomerId = 1, StatusCode = "A" });
            Assert.Null(order.CustomerName);
            Assert.Null(order.StatusName);
            var product = await ReplenishAsync(1, new ProductDto { Id = 1, ProductId = 1 });
            Assert.Equal("客户甲", product.ProductName);
            Assert.Null(product.Name);
        }
    }
}
