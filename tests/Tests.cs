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
