/*
 * A plain input object holding a roadway code and five integers, each zero unless set, as
 * LocationType is in the example.
 */
namespace DORDEBEX_DTO.Basic;

public class InitializationLocationDTO
{
    public string Roadway { get; set; }
    public int MaxRow { get; set; }
    public int MaxColumn { get; set; }
    public int MaxLayer { get; set; }
    public int Depth { get; set; }
    public int LocationType { get; set; }
}
