namespace PelreVo
{
    public partial interface ICachePointService
    {
    }
}
