/*
 * Looks materials up by code through the repository. ExsitMateriels runs ExsitMateriel once per
 * code, one query each, and returns true for an empty list because All has nothing to fail.
 */
namespace PelreVo;

public class MaterielInfoService(IMaterielInfoRepository repository) : ServiceBase<Dt_MaterielInfo, IMaterielInfoRepository>(repository), IMaterielInfoService
{
    public bool ExsitMateriel(string materielCode) => GetMaterielInfo(materielCode) != null;
    public bool ExsitMateriels(List<string> materielCodes) => materielCodes.All(ExsitMateriel);
    public Dt_MaterielInfo GetMaterielInfo(string materielCode) => Repository.QueryFirst(x => x.MaterielCode == materielCode);
    public List<Dt_MaterielInfo> GetMaterielInfos(List<string> materielCodes) => Repository.QueryData(x => materielCodes.Contains(x.MaterielCode));
}
