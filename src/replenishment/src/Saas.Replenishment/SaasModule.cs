/*
 * Core module that turns on multi-tenancy before initialization and, on top of the in-memory
 * database module, registers MemoryRepository transiently as the open generic implementation of
 * IRepository<,>.
 */
using Abp.Dependency;
using Abp.Domain.Repositories;
using Abp.MemoryDb;
using Abp.MemoryDb.Repositories;
using Abp.Modules;

namespace Saas
{
    /// <summary>
    /// saas核心模块
    /// </summary>
    [DependsOn(typeof(AbpMemoryDbModule))]
    public class SaasModule : AbpModule
    {
        public override void PreInitialize()
        {
            Configuration.MultiTenancy.IsEnabled = true;
        }
        public override void Initialize()
        {
            IocManager.Register(typeof(IRepository<,>), typeof(MemoryRepository<,>), DependencyLifeStyle.Transient);
        }
    }
}
