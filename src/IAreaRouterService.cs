/*
 * Contract for the area router service, adding only repository access to the IService operations.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;

namespace PelreVo
{
    public partial interface IAreaRouterService : IService<Dt_AreaRouter>
    {
        IAreaRouterRepository Repository { get; }

    }
}
