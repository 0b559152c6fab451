namespace PelreVo
{
    public partial interface IAreaRouterService
    {
    }
}
