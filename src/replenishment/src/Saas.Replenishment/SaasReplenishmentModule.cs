/*
 * Registers this assembly's conventional dependencies with the IoC container at initialization,
 * after its dependency module.
 */
using System.Reflection;
using Abp.Modules;
using Abp.Reflection.Extensions;

namespace Saas.Replenishment
{
    [DependsOn(typeof(SaasModule))]
    public class SaasReplenishmentModule : AbpModule
    {
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(Assembly.GetExecutingAssembly());
        }
    }
}
