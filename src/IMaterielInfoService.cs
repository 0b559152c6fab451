/*
 * Contract for material lookups by code: existence checks for one code or a list, and fetching one
 * record or every record whose code is in a list.
 */
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core;
using DORDEBEX_DTO.Basic;
using System.Collections.Generic;

namespace PelreVo
{
    /// <summary>
    /// 物料服务接口
    /// </summary>
    public partial interface IMaterielInfoService : IService<Dt_MaterielInfo>
    {
        IMaterielInfoRepository Repository { get; }

        bool ExsitMateriel(string materielCode);

        bool ExsitMateriels(List<string> materielCodes);

        Dt_MaterielInfo GetMaterielInfo(string materielCode);

        List<Dt_MaterielInfo> GetMaterielInfos(List<string> materielCodes);
    }
}
