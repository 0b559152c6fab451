/*
 * Manages storage locations in roadways. InitializationLocation adds one record per row, column
 * and layer, deriving depth from the row; FirstFree serves every location choice by taking the
 * deepest free, enabled slot, then the lowest layer, then the lowest column. Locking stamps a task
 * number, and freeing only proceeds when the same number is passed, leaving the slot InStock after
 * inbound or Free otherwise. Save can disable a location in the same write.
 */
namespace PelreVo;

public class LocationInfoService(ILocationInfoRepository repository, IRoadwayInfoRepository roadwayInfoRepository)
    : ServiceBase<Dt_LocationInfo, ILocationInfoRepository>(repository), ILocationInfoService
{
    public WebResponseContent InitializationLocation(InitializationLocationDTO dto)
    {
        // A null or empty roadway, or any size below 1, is rejected before anything is added;
        // requiring Depth of at least 1 also keeps the modulo below from dividing by zero.
        if (string.IsNullOrEmpty(dto.Roadway) || new[] { dto.MaxRow, dto.MaxColumn, dto.MaxLayer, dto.Depth }.Min() < 1)
            return new WebResponseContent(false, "A roadway and sizes of at least 1 are needed");
        for (int row = 1; row <= dto.MaxRow; row++)
        {
            // Depth cycles over 2 × Depth rows: with Depth 2, rows 1 to 4 get depths 2, 1, 1, 2
            // and row 5 starts again at 2; with Depth 1 every row gets depth 1.
            int side = (row - 1) % (2 * dto.Depth), depth = side < dto.Depth ? dto.Depth - side : side - dto.Depth + 1;
            for (int column = 1; column <= dto.MaxColumn; column++)
                for (int layer = 1; layer <= dto.MaxLayer; layer++)
                    Repository.AddData(new Dt_LocationInfo
                    {
                        RoadwayNo = dto.Roadway, Row = row, Column = column, Layer = layer, Depth = depth, LocationType = dto.LocationType,
                        LocationCode = $"{dto.Roadway}-{row:D3}-{column:D3}-{layer:D3}",
                        LocationName = $"{row}-{column}-{layer}"
                    });
        }
        return new WebResponseContent(true);
    }

    public Dt_LocationInfo AdjacentDepthLocation(string locationCode)
    {
        var location = Repository.QueryFirst(x => x.LocationCode == locationCode);
        // With Depth 2, row 2 (depth 1) pairs with row 1 (depth 2), since row 3 shares its depth;
        // row 3 likewise pairs with row 4.
        return location == null ? null : Repository.QueryFirst(x => x.RoadwayNo == location.RoadwayNo && x.Column == location.Column
            && x.Layer == location.Layer && Math.Abs(x.Row - location.Row) == 1 && x.Depth != location.Depth);
    }

    /// <summary>
    /// The station maps to the first enabled roadway with that inbound station; if none matches,
    /// the null roadway makes FirstFree find nothing. inboundType is used as the location type.
    /// </summary>
    public Dt_LocationInfo AssignLocation(string stationCode, int inboundType) =>
        GetLocation(roadwayInfoRepository.QueryFirst(x => x.InStationCode == stationCode && x.EnableStatus == EnableStatusEnum.Normal)?.RoadwayNo, inboundType);

    public Dt_LocationInfo AssignLocation(string RoadwayNo) => FirstFree(RoadwayNo, x => true);

    /// <summary>
    /// changType is not read here; the location becomes Lock and keeps the task number that
    /// UpdateLocationFree later checks.
    /// </summary>
    public void UpdateLocationLock(Dt_LocationInfo locationInfo, int task, int changType, bool black)
    {
        locationInfo.LocationStatus = LocationStatusEnum.Lock;
        locationInfo.TaskNum = task;
        Save(locationInfo, black);
    }

    public void UpdateLocationFree(Dt_LocationInfo locationInfo, int task, int changType, bool black)
    {
        // A different task number leaves the location untouched, so one task cannot release
        // another task's lock.
        if (locationInfo.TaskNum != task)
            return;
        locationInfo.TaskNum = 0;
        // An inbound change leaves goods in the slot, so it becomes InStock; any other change type
        // makes it Free.
        locationInfo.LocationStatus = changType == (int)LocationChangeTypeEnum.Inbound ? LocationStatusEnum.InStock : LocationStatusEnum.Free;
        Save(locationInfo, black);
    }

    /// <summary>
    /// The Outbound and Inbound types passed have no effect, since locking ignores the change type.
    /// </summary>
    public void RelocationLock(Dt_LocationInfo locationInfo, Dt_LocationInfo newLocation, int TaskNum)
    {
        UpdateLocationLock(locationInfo, TaskNum, (int)LocationChangeTypeEnum.Outbound, false);
        UpdateLocationLock(newLocation, TaskNum, (int)LocationChangeTypeEnum.Inbound, false);
    }

    /// <summary>
    /// Only the source is freed, and as Outbound it becomes Free; the new location stays as it is.
    /// </summary>
    public void RelocationFree(Dt_LocationInfo locationInfo, int TaskNum) =>
        UpdateLocationFree(locationInfo, TaskNum, (int)LocationChangeTypeEnum.Outbound, false);

    public WebResponseContent LocationEnableStatus(int[] keys) => Enable(keys);
    public WebResponseContent LocationDisableStatus(int[] keys) => Disable(keys);
    public WebResponseContent LocationEnableStatus(int key) => Enable(key);
    public WebResponseContent LocationDisableStatus(int key) => Disable(key);

    public Dt_LocationInfo GetLocation(string roadway, int Locationtype) => FirstFree(roadway, x => x.LocationType == Locationtype);

    public Dt_LocationInfo GetLocation2(string roadway, int Locationtype, int Startingcolumn, int Terminationcolumn) =>
        FirstFree(roadway, x => x.LocationType == Locationtype && x.Column >= Startingcolumn && x.Column <= Terminationcolumn);

    public Dt_LocationInfo GetLocationplatform(string LocationName) => Repository.QueryFirst(x => x.LocationName == LocationName);

    public object GetLocationStatu(string locationCode) => Repository.QueryFirst(x => x.LocationCode == locationCode)?.LocationStatus;

    /// <summary>
    /// A null roadway makes the predicate false for every row. Ordering example: free slots at
    /// depth 1 layer 1 and depth 2 layer 3 give the depth 2 slot, because depth is compared before
    /// layer.
    /// </summary>
    private Dt_LocationInfo FirstFree(string roadway, Func<Dt_LocationInfo, bool> where) =>
        Repository.QueryData(x => roadway != null && x.RoadwayNo == roadway && x.LocationStatus == LocationStatusEnum.Free && x.EnableStatus == EnableStatusEnum.Normal && where(x))
            .OrderByDescending(x => x.Depth).ThenBy(x => x.Layer).ThenBy(x => x.Column).FirstOrDefault();

    /// <summary>
    /// When black is true the location is also disabled, so FirstFree skips it from then on.
    /// </summary>
    private void Save(Dt_LocationInfo locationInfo, bool black)
    {
        if (black)
            locationInfo.EnableStatus = EnableStatusEnum.Disable;
        Repository.UpdateData(locationInfo);
    }
}
