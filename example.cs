/*
 * Registers roadway SC01 with inbound station IN01, builds its location grid, asks for a location
 * at that station, locks it for task 1001, then prints the location's code and status.
 */
#:project src/PelreVo.csproj
using DORDEBEX_DTO.Basic;
using DORDEBEX_Model.Models;
using PelreVo;

var basic = new BasicService();
basic.RoadwayInfoService.Repository.AddData(new Dt_RoadwayInfo { RoadwayNo = "SC01", InStationCode = "IN01" });
var locations = basic.LocationInfoService;
locations.InitializationLocation(new InitializationLocationDTO { Roadway = "SC01", MaxRow = 4, MaxColumn = 9, MaxLayer = 5, Depth = 2 });
var location = locations.AssignLocation("IN01", 0);
locations.UpdateLocationLock(location, 1001, 1, false);
Console.WriteLine($"{location.LocationCode} {location.LocationStatus}");
