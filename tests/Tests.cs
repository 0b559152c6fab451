using DORDEBEX_Core;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using PelreVo;

public class StatusTests
{
    [Fact]
    public void DisablesAndEnablesByKeyAndRefusesAnUnknownKey()
    {
        var service = new AreaInfoService(new AreaInfoRepository());
        var area = service.Repository.AddData(new Dt_AreaInfo());
        service.Repository.AddData(new Dt_AreaInfo());

        Assert.True(service.AreaDisableStatus([1, 2]).Status);
        Assert.Equal(EnableStatusEnum.Disable, area.EnableStatus);
        Assert.True(service.AreaEnableStatus(1).Status);
        Assert.Equal(EnableStatusEnum.Normal, area.EnableStatus);
        var error = service.AreaDisableStatus([7]);
        Assert.False(error.Status);
        Assert.NotEmpty(error.Message);
        Assert.Equal(EnableStatusEnum.Normal, area.EnableStatus);
    }
}

public class CachePointAndMaterielTests
{
    [Fact]
    public void PicksAFreeOrAStockedEnabledPointOfTheArea()
    {
        var service = new CachePointService(new CachePointRepository());
        service.Repository.AddData(new Dt_CachePoint { AreaId = 1 });
        var stocked = service.Repository.AddData(new Dt_CachePoint { AreaId = 1, PointStatus = LocationStatusEnum.InStock });
        var free = service.Repository.AddData(new Dt_CachePoint { AreaId = 1 });
        service.Repository.AddData(new Dt_CachePoint { AreaId = 2, PointStatus = LocationStatusEnum.Lock });
        service.CachePointDisableStatus(1);

        Assert.Same(free, service.AssignCachePoint(1));
        Assert.Same(stocked, service.GetIbStockCachePoint(1));
        Assert.Null(service.AssignCachePoint(2));
    }

    [Fact]
    public void FindsKnownMaterielsAndLeavesOutUnknownOnes()
    {
        var service = new MaterielInfoService(new MaterielInfoRepository());
        var known = service.Repository.AddData(new Dt_MaterielInfo { MaterielCode = "M1" });

        Assert.True(service.ExsitMateriel("M1"));
        Assert.False(service.ExsitMateriel("M2"));
        Assert.True(service.ExsitMateriels(["M1"]));
        Assert.False(service.ExsitMateriels(["M1", "M2"]));
        Assert.Same(known, service.GetMaterielInfo("M1"));
        Assert.Null(service.GetMaterielInfo("M2"));
        Assert.Equal([known], service.GetMaterielInfos(["M1", "M2"]));
    }
}
