/*
 * xUnit tests of the basic services. xUnit builds a new instance of the class for each test, so
 * every test starts from its own BasicService, with roadway R1 at station S1 and an initialized R1
 * grid of location type 1. The tests cover enabling and disabling by key, the choice of cache
 * point, materiel lookup, location layout and assignment, and the order of locking and freeing.
 */
using Xunit;
using DORDEBEX_DTO.Basic;
using DORDEBEX_Model.Models;
using PelreVo;
using static DORDEBEX_Model.Models.LocationStatusEnum;

public class BasicServiceTests
{
    private readonly BasicService basic = new();
    /// <summary>
    /// Reads the same lazily created service on every access.
    /// </summary>
    private ILocationInfoService locations => basic.LocationInfoService;

    public BasicServiceTests()
    {
        // As the first record, the roadway gets Id 1, which the roadway test uses as its key.
        basic.RoadwayInfoService.Repository.AddData(new Dt_RoadwayInfo { RoadwayNo = "R1", InStationCode = "S1" });
        locations.InitializationLocation(new InitializationLocationDTO { Roadway = "R1", MaxRow = 4, MaxColumn = 3, MaxLayer = 2, Depth = 2, LocationType = 1 });
    }

    [Fact]
    public void SwitchesRoadwaysByKeyAndRefusesAnUnknownKey()
    {
        var roadways = basic.RoadwayInfoService;
        Assert.True(roadways.RoadwayDisableStatus([1]).Status);
        Assert.Null(locations.AssignLocation("S1", 1));
        roadways.RoadwayEnableStatus(1);
        // Key 7 matches no roadway, so the response reports failure.
        Assert.False(roadways.RoadwayDisableStatus(7).Status);
        Assert.NotNull(locations.AssignLocation("S1", 1));
    }

    [Fact]
    public void PicksAnEnabledCachePointOfTheArea()
    {
        var points = basic.CachePointService;
        points.Repository.AddData(new Dt_CachePoint { AreaId = 1 });
        var free = points.Repository.AddData(new Dt_CachePoint { AreaId = 1 });
        var stocked = points.Repository.AddData(new Dt_CachePoint { AreaId = 2, PointStatus = InStock });
        // Points get Ids 1 to 3 in order, so this disables the first area-1 point and leaves the
        // second one to be picked.
        points.CachePointDisableStatus(1);
        Assert.Same(free, points.AssignCachePoint(1));
        Assert.Same(stocked, points.GetIbStockCachePoint(2));
        // Area 2 holds only the in-stock point, and no assignment is expected there.
        Assert.Null(points.AssignCachePoint(2));
    }

    [Fact]
    public void FindsKnownMaterielsOnly()
    {
        var materiels = basic.MaterielInfoService;
        var known = materiels.Repository.AddData(new Dt_MaterielInfo { MaterielCode = "M1" });
        Assert.True(materiels.ExsitMateriel("M1"));
        // M2 is not stored, so the check over both codes fails, and the lookup returns only M1.
        Assert.False(materiels.ExsitMateriels(["M1", "M2"]));
        Assert.Equal([known], materiels.GetMaterielInfos(["M1", "M2"]));
    }

    [Fact]
    public void LaysOutNamedDepthPairsAndRefusesAnEmptyRoadway()
    {
        Assert.Equal("R1-002-001-001", locations.AdjacentDepthLocation("R1-001-001-001").LocationCode);
        Assert.Equal("R1-004-003-002", locations.AdjacentDepthLocation("R1-003-003-002").LocationCode);
        Assert.Equal("R1-002-003-001", locations.GetLocationplatform("2-3-1").LocationCode);
        Assert.Equal(Free, locations.GetLocationStatu("R1-002-003-001"));
        Assert.Null(locations.GetLocationStatu("R1-009-001-001"));
        // Without a Roadway, initialization is expected to report failure.
        Assert.False(locations.InitializationLocation(new InitializationLocationDTO { MaxRow = 1, MaxColumn = 1, MaxLayer = 1, Depth = 1 }).Status);
    }

    [Fact]
    public void AssignsTheDeepestFreeLocationOfTheStationTypeAndColumns()
    {
        Assert.Equal("R1-001-001-001", locations.AssignLocation("S1", 1).LocationCode);
        // The grid was initialized with type 1 only, so no type 2 location is expected.
        Assert.Null(locations.AssignLocation("S1", 2));
        Assert.Equal("R1-001-002-001", locations.GetLocation2("R1", 1, 2, 3).LocationCode);
    }

    [Fact]
    public void FreesOnlyForTheLockingTask()
    {
        var location = locations.AssignLocation("R1");
        locations.UpdateLocationLock(location, 7, 1, false);
        var target = locations.AssignLocation("R1");
        // Task 8 is not the locking task 7, so the location must stay locked.
        locations.UpdateLocationFree(location, 8, 1, false);
        Assert.Equal(Lock, location.LocationStatus);
        locations.UpdateLocationFree(location, 7, 1, false);
        Assert.Equal(InStock, location.LocationStatus);
        locations.RelocationLock(location, target, 9);
        locations.RelocationFree(location, 9);
        // With the last argument true, the freed target is expected to end up disabled.
        locations.UpdateLocationFree(target, 9, 1, true);
        Assert.Equal(Free, location.LocationStatus);
        Assert.Equal(DORDEBEX_Core.EnableStatusEnum.Disable, target.EnableStatus);
    }
}
