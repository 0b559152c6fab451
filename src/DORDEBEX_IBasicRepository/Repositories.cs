/*
 * Gives each of the seven entity types an empty repository interface and a class. Each class takes
 * all of its list-backed storage, lookup and Id numbering from RepositoryBase.
 */
namespace DORDEBEX_IBasicRepository;

public interface IAreaInfoRepository : IRepository<Dt_AreaInfo>;
public class AreaInfoRepository : RepositoryBase<Dt_AreaInfo>, IAreaInfoRepository;

public interface IAreaRouterRepository : IRepository<Dt_AreaRouter>;
public class AreaRouterRepository : RepositoryBase<Dt_AreaRouter>, IAreaRouterRepository;

public interface ICachePointRepository : IRepository<Dt_CachePoint>;
public class CachePointRepository : RepositoryBase<Dt_CachePoint>, ICachePointRepository;

public interface ILocationInfoRepository : IRepository<Dt_LocationInfo>;
public class LocationInfoRepository : RepositoryBase<Dt_LocationInfo>, ILocationInfoRepository;

public interface IMaterielInfoRepository : IRepository<Dt_MaterielInfo>;
public class MaterielInfoRepository : RepositoryBase<Dt_MaterielInfo>, IMaterielInfoRepository;

/// <summary>
/// BasicService passes this repository's instance from the roadway service to the location service,
/// so both are given the same roadway records.
/// </summary>
public interface IRoadwayInfoRepository : IRepository<Dt_RoadwayInfo>;
public class RoadwayInfoRepository : RepositoryBase<Dt_RoadwayInfo>, IRoadwayInfoRepository;

public interface IWarehouseRepository : IRepository<Dt_Warehouse>;
public class WarehouseRepository : RepositoryBase<Dt_Warehouse>, IWarehouseRepository;
