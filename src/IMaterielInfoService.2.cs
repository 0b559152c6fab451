namespace PelreVo
{
    public partial interface IMaterielInfoService
    {
    }
}
