/*
 * Contract for the roadway service: repository access and enabling or disabling roadways by one
 * key or an array of keys. Roadways also carry the inbound station code used to pick a roadway for
 * location assignment.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core; 
namespace PelreVo
{
    /// <summary>
    /// 巷道服务接口
    /// </summary>
    public partial interface IRoadwayInfoService : IService<Dt_RoadwayInfo>
    {
        IRoadwayInfoRepository Repository { get; }

        WebResponseContent RoadwayEnableStatus(int[] keys);
        WebResponseContent RoadwayDisableStatus(int[] keys);
        WebResponseContent RoadwayEnableStatus(int key);
        WebResponseContent RoadwayDisableStatus(int key);
    }
}
