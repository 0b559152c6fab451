/*
 * Builds each service of the basic module with its own new in-memory repository, so separate
 * BasicService objects share no data.
 */
namespace PelreVo;

public class BasicService : IBasicService
{
    public IAreaInfoService AreaInfoService { get; } = new AreaInfoService(new AreaInfoRepository());
    /// <summary>
    /// This service is created on first read instead of by an initializer, because initializers run
    /// in textual order and RoadwayInfoService would still be null here. It receives the roadway
    /// service's own repository object rather than a new one.
    /// </summary>
    public ILocationInfoService LocationInfoService => field ??= new LocationInfoService(new LocationInfoRepository(), RoadwayInfoService.Repository);
    public IMaterielInfoService MaterielInfoService { get; } = new MaterielInfoService(new MaterielInfoRepository());
    public IRoadwayInfoService RoadwayInfoService { get; } = new RoadwayInfoService(new RoadwayInfoRepository());
    public IWarehouseService WarehouseService { get; } = new WarehouseService(new WarehouseRepository());
    public IAreaRouterService AreaRouterService { get; } = new AreaRouterService(new AreaRouterRepository());
    public ICachePointService CachePointService { get; } = new CachePointService(new CachePointRepository());
}
