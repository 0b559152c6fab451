/*
 * Contract for the area service: the generic IService operations on Dt_AreaInfo, access to its
 * repository, and enable or disable calls for one key or an array of keys.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core;

namespace PelreVo
{
    public partial interface IAreaInfoService : IService<Dt_AreaInfo>
    {
        IAreaInfoRepository Repository { get; }
        WebResponseContent AreaEnableStatus(int[] keys);
        WebResponseContent AreaDisableStatus(int[] keys);
        WebResponseContent AreaEnableStatus(int key);
        WebResponseContent AreaDisableStatus(int key);
    }
}
