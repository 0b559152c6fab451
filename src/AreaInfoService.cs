/*
 * Exposes enabling and disabling of areas, by one key or an array of keys, each forwarded
 * unchanged to the inherited ServiceBase Enable or Disable.
 */
namespace PelreVo;

public class AreaInfoService(IAreaInfoRepository repository) : ServiceBase<Dt_AreaInfo, IAreaInfoRepository>(repository), IAreaInfoService
{
    public WebResponseContent AreaEnableStatus(int[] keys) => Enable(keys);
    public WebResponseContent AreaDisableStatus(int[] keys) => Disable(keys);
    public WebResponseContent AreaEnableStatus(int key) => Enable(key);
    public WebResponseContent AreaDisableStatus(int key) => Disable(key);
}
