namespace Saas.Replenishment.Do
{
    /// <summary>
    /// 需要bd单独补全
    /// </summary>
    public interface IReplenishBdAnyAll
    {
    }
}
