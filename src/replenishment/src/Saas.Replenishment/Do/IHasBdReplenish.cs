namespace Saas.Replenishment.Do
{
    /// <summary>
    /// 需要bd补全
    /// </summary>
    public interface IHasBdReplenish
    {
    }
}
