/*
 * Groups the per-zone data under fixed property names and is stored as a row's jsonb column. The
 * handler locates these properties by reflection from "Zone" plus a suffix, so renaming one
 * silently stops its values being carried forward. Any zone may be null.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;

public class WellProductionZones
{
    public WellProductionZoneData? ZoneB { get; set; }
    public WellProductionZoneData? ZoneCD { get; set; }
    public WellProductionZoneData? ZoneEL { get; set; }
    public WellProductionZoneData? ZoneP2c { get; set; }
    public WellProductionZoneData? ZoneF { get; set; }
    public WellProductionZoneData? ZoneG { get; set; }
    public WellProductionZoneData? ZoneP1 { get; set; }
    public WellProductionZoneData? ZoneP1a { get; set; }
    public WellProductionZoneData? ZoneH { get; set; }
    public WellProductionZoneData? ZoneI { get; set; }
    public WellProductionZoneData? ZoneEu { get; set; }
    public WellProductionZoneData? ZoneZ1 { get; set; }
    public WellProductionZoneData? ZoneZ2 { get; set; }
    public WellProductionZoneData? ZoneZ3 { get; set; }
    public WellProductionZoneData? ZoneZ4 { get; set; }
}
