// 示例宿主，参数：租户Id 客户Id 状态编码
using System;
using Abp;
using Abp.Domain.Repositories;
using Abp.Domain.Uow;
using Abp.Runtime.Session;
using Saas.Replenishment;
using Saas.Replenishment.Do;
using Saas.Replenishment.Services;

// Boots the replenishment module; its IoC container supplies the repositories, session and
// services used below.
using var bootstrapper = AbpBootstrapper.Create<SaasReplenishmentModule>();
bootstrapper.Initialize();
var ioc = bootstrapper.IocManager;
using var uow = ioc.Resolve<IUnitOfWorkManager>().Begin();
var bd = ioc.Resolve<IRepository<BdData, long>>();
bd.Insert(new BdData { TenantId = 1, Name = "客户甲" });
bd.Insert(new BdData { TenantId = 2, Name = "客户乙" });
ioc.Resolve<IRepository<ParData, long>>().Insert(new ParData { TenantId = 1, Code = "A", Name = "已审核" });
// Expects three arguments: args[0] the tenant, args[1] a numeric customer id and args[2] a status
// code; fewer arguments or a non-numeric id throw before any replenishing.
var order = new OrderDto { CustomerId = long.Parse(args[1]), StatusCode = args[2] };
// 补全服务按会话租户切换工作单元租户
using (ioc.Resolve<IAbpSession>().Use(int.Parse(args[0]), null))
    ioc.Resolve<ISaasReplenishService>().Replenish(order);
uow.Complete();
Console.WriteLine($"客户: {order.CustomerName}\n状态: {order.StatusName}");

/// <summary>
/// 订单
/// </summary>
class OrderDto : IHasBdReplenish, IHasParReplenish
{
    /// <summary>
    /// CustomerId and StatusCode are the keys; the matching Name properties start null and are
    /// written by the replenish call.
    /// </summary>
    public long CustomerId { get; set; }
    public string CustomerName { get; set; }
    public string StatusCode { get; set; }
    public string StatusName { get; set; }
}
