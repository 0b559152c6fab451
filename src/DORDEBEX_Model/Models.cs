/*
 * Entity classes built on BaseEntity. Several add no fields, while the others hold roadway and
 * station codes, a cache point's area and status, a materiel code, and a location's coordinates,
 * type, status and task number.
 */
namespace DORDEBEX_Model.Models;

/// <summary>
/// Free is the zero value, so new locations and cache points start Free unless set.
/// </summary>
public enum LocationStatusEnum { Free, InStock, Lock }

/// <summary>
/// Numbering starts at 1, so Outbound is 2 and the default value 0 matches no member.
/// </summary>
public enum LocationChangeTypeEnum { Inbound = 1, Outbound }

public class Dt_Warehouse : BaseEntity;

public class Dt_AreaInfo : BaseEntity;

public class Dt_AreaRouter : BaseEntity;

public class Dt_RoadwayInfo : BaseEntity
{
    public string RoadwayNo { get; set; }
    public string InStationCode { get; set; }
}

public class Dt_CachePoint : BaseEntity
{
    public int AreaId { get; set; }
    public LocationStatusEnum PointStatus { get; set; }
}

public class Dt_MaterielInfo : BaseEntity
{
    public string MaterielCode { get; set; }
}

public class Dt_LocationInfo : BaseEntity
{
    public string RoadwayNo { get; set; }
    public string LocationCode { get; set; }
    public string LocationName { get; set; }
    public int Row { get; set; }
    public int Column { get; set; }
    public int Layer { get; set; }
    public int Depth { get; set; }
    public int LocationType { get; set; }
    public LocationStatusEnum LocationStatus { get; set; }
    public int TaskNum { get; set; }
}
