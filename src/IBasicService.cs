/*
 * Gathers seven basic data services (areas, locations, materials, roadways, warehouses, area
 * routers and cache points) as properties of one IDependency interface.
 */
using DORDEBEX_Core;

namespace PelreVo
{
    public interface IBasicService : IDependency
    {

        IAreaInfoService AreaInfoService { get; }

        ILocationInfoService LocationInfoService { get; }

        IMaterielInfoService MaterielInfoService { get; }

        IRoadwayInfoService RoadwayInfoService { get; }

        IWarehouseService WarehouseService { get; }

        IAreaRouterService AreaRouterService { get; }

        ICachePointService CachePointService { get; }
    }
}
