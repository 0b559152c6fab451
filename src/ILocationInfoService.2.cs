namespace PelreVo
{
    public partial interface ILocationInfoService
    {
    }
}
