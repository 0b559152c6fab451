/*
 * Roadway enable and disable operations, by one key or an array of keys, each forwarded unchanged
 * to the inherited ServiceBase Enable or Disable.
 */
namespace PelreVo;

public class RoadwayInfoService(IRoadwayInfoRepository repository) : ServiceBase<Dt_RoadwayInfo, IRoadwayInfoRepository>(repository), IRoadwayInfoService
{
    public WebResponseContent RoadwayEnableStatus(int[] keys) => Enable(keys);
    public WebResponseContent RoadwayDisableStatus(int[] keys) => Disable(keys);
    public WebResponseContent RoadwayEnableStatus(int key) => Enable(key);
    public WebResponseContent RoadwayDisableStatus(int key) => Disable(key);
}
