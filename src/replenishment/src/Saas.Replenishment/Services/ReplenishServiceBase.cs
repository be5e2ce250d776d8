/*
 * Fills name properties by reflection. Each public property ending in the key suffix is paired
 * with a sibling that has "Name" in place of the suffix, and the lookup delegate supplies the name
 * under the current unit of work's tenant. Replenish blocks on ReplenishAsync, and the same object
 * comes back filled.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Abp.Domain.Uow;

namespace Saas.Replenishment.Services
{
    /// <summary>
    /// 补全服务基类：按当前租户查出Xxx{键}所指的名称，填入XxxName
    /// </summary>
    public abstract class ReplenishServiceBase<TKey>
    {
        private readonly IUnitOfWorkManager _unitOfWorkManager;
        private readonly string _keySuffix;
        private readonly Func<int?, TKey, Task<string>> _getName;
        protected ReplenishServiceBase(IUnitOfWorkManager unitOfWorkManager, string keySuffix, Func<int?, TKey, Task<string>> getName)
        {
            _unitOfWorkManager = unitOfWorkManager;
            _keySuffix = keySuffix;
            _getName = getName;
        }
        public T Replenish<T>(T entityObj) => ReplenishAsync(entityObj).GetAwaiter().GetResult();
        public async Task<T> ReplenishAsync<T>(T entityObj)
        {
            var tenantId = _unitOfWorkManager.Current.GetTenantId();
            var type = entityObj.GetType();
            // With suffix "Id", CustomerId maps to CustomerName, while a property named just "Id"
            // fails the length check.
            foreach (var keyProperty in type.GetProperties().Where(p => p.Name.Length > _keySuffix.Length && p.Name.EndsWith(_keySuffix)))
            {
                var nameProperty = type.GetProperty(keyProperty.Name[..^_keySuffix.Length] + "Name");
                // A null key or a value that is not a TKey leaves the name untouched.
                if (nameProperty != null && keyProperty.GetValue(entityObj) is TKey key)
                    nameProperty.SetValue(entityObj, await _getName(tenantId, key));
            }
            return entityObj;
        }
    }
}
