/*
 * Finds cache points in an area and switches their enable status on or off. Both lookups share one
 * query built by FirstPoint.
 */
namespace PelreVo;

public class CachePointService(ICachePointRepository repository) : ServiceBase<Dt_CachePoint, ICachePointRepository>(repository), ICachePointService
{
    /// <summary>
    /// A point counts as assignable when its status is Free; GetIbStockCachePoint instead looks for
    /// InStock points.
    /// </summary>
    public Dt_CachePoint AssignCachePoint(int areaId) => FirstPoint(areaId, LocationStatusEnum.Free);
    public Dt_CachePoint GetIbStockCachePoint(int areaId) => FirstPoint(areaId, LocationStatusEnum.InStock);

    public WebResponseContent CachePointEnableStatus(int[] keys) => Enable(keys);
    public WebResponseContent CachePointDisableStatus(int[] keys) => Disable(keys);
    public WebResponseContent CachePointEnableStatus(int key) => Enable(key);
    public WebResponseContent CachePointDisableStatus(int key) => Disable(key);

    /// <summary>
    /// Only points with EnableStatus Normal match, so a disabled point is not returned even when
    /// its area and status fit.
    /// </summary>
    private Dt_CachePoint FirstPoint(int areaId, LocationStatusEnum status) =>
        Repository.QueryFirst(x => x.AreaId == areaId && x.PointStatus == status && x.EnableStatus == EnableStatusEnum.Normal);
}
