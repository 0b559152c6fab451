/*
 * Warehouse enable and disable operations, by one key or an array of keys, each forwarded
 * unchanged to the inherited ServiceBase Enable or Disable.
 */
namespace PelreVo;

public class WarehouseService(IWarehouseRepository repository) : ServiceBase<Dt_Warehouse, IWarehouseRepository>(repository), IWarehouseService
{
    public WebResponseContent WarehouseEnableStatus(int[] keys) => Enable(keys);
    public WebResponseContent WarehouseDisableStatus(int[] keys) => Disable(keys);
    public WebResponseContent WarehouseEnableStatus(int key) => Enable(key);
    public WebResponseContent WarehouseDisableStatus(int key) => Disable(key);
}
