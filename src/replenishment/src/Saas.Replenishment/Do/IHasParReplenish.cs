namespace Saas.Replenishment.Do
{
    /// <summary>
    /// 需要par补全
    /// </summary>
    public interface IHasParReplenish
    {
    }
}
