/*
 * Contract for cache point lookups by area and for enable status changes by one key or many.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core;

namespace PelreVo
{
    public partial interface ICachePointService : IService<Dt_CachePoint>
    {
        ICachePointRepository Repository { get; }
        /// <summary>
        /// In the shown implementation this returns the first enabled Free point in the area, while
        /// GetIbStockCachePoint returns an enabled InStock one.
        /// </summary>
        Dt_CachePoint AssignCachePoint(int areaId);
        Dt_CachePoint GetIbStockCachePoint(int areaId);
        WebResponseContent CachePointEnableStatus(int[] keys);
        WebResponseContent CachePointDisableStatus(int[] keys);
        WebResponseContent CachePointEnableStatus(int key);
        WebResponseContent CachePointDisableStatus(int key);
    }
}
