namespace PelreVo
{
    public partial interface IRoadwayInfoService
    {
    }
}
