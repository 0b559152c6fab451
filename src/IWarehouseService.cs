/*
 * Contract for the warehouse service: repository access plus enable and disable calls taking
 * either a single key or an array of keys.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core;

namespace PelreVo
{
    public partial interface IWarehouseService : IService<Dt_Warehouse>
    {
        IWarehouseRepository Repository { get; }
        WebResponseContent WarehouseEnableStatus(int[] keys);
        WebResponseContent WarehouseDisableStatus(int[] keys);
        WebResponseContent WarehouseEnableStatus(int key);
        WebResponseContent WarehouseDisableStatus(int key);
    }
}
