namespace PelreVo
{
    public partial interface IAreaInfoService
    {
    }
}
