namespace PelreVo
{
    public partial interface IWarehouseService
    {
    }
}
