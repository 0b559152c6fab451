/*
 * Contract for storage locations: building a roadway's grid of locations, finding the neighbouring
 * depth slot, choosing free locations for inbound goods, and locking or freeing locations around
 * tasks. Locking records a task number that a later free call must match.
 */
using DORDEBEX_DTO.Basic;
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IBasicRepository;
using DORDEBEX_Model.Models;
using DORDEBEX_Core;
using DORDEBEX_Model.Models.ViewModels;

namespace PelreVo
{
    /// <summary>
    /// 库位服务接口
    /// </summary>
    public partial interface ILocationInfoService : IService<Dt_LocationInfo>
    {
        ILocationInfoRepository Repository { get; }

        WebResponseContent InitializationLocation(InitializationLocationDTO initializationLocationDTO);

        /// <summary>
        /// Returns the location one row away with the same roadway, column and layer but a
        /// different depth, or null for an unknown code.
        /// </summary>
        Dt_LocationInfo AdjacentDepthLocation(string locationCode);

        /// <summary>
        /// 入库分配库位
        /// </summary>
        /// <param name="inboundType"></param>
        /// <returns></returns>
        Dt_LocationInfo AssignLocation(string stationCode, int inboundType);

        /// <summary>
        /// Picks a free, enabled location in the roadway, whatever its location type.
        /// </summary>
        Dt_LocationInfo AssignLocation(string RoadwayNo);


        void UpdateLocationLock(Dt_LocationInfo locationInfo, int task, int changType, bool black);

        void UpdateLocationFree(Dt_LocationInfo locationInfo, int task, int changType, bool black);

        /// <summary>
        /// Locks the source and the target under one task number.
        /// </summary>
        void RelocationLock(Dt_LocationInfo locationInfo, Dt_LocationInfo newLocation, int TaskNum);

        void RelocationFree(Dt_LocationInfo locationInfo, int TaskNum);

        WebResponseContent LocationEnableStatus(int[] keys);
        WebResponseContent LocationDisableStatus(int[] keys);
        WebResponseContent LocationEnableStatus(int key);
        WebResponseContent LocationDisableStatus(int key);

        Dt_LocationInfo GetLocation(string roadway, int Locationtype);
        Dt_LocationInfo GetLocation2(string roadway, int Locationtype, int Startingcolumn, int Terminationcolumn);
        Dt_LocationInfo GetLocationplatform(string LocationName);
        object GetLocationStatu(string locationCode);
    }
}
