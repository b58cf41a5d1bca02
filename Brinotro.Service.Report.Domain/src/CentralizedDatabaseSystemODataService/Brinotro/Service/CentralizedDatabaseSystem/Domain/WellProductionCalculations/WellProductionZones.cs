/*
 * Groups one WellProductionZoneData per named zone, for use through
 * WellProductionCalculation.WellProductionZones. It has fifteen zone slots. Each holds Name and
 * the same five nullable values that the Daily types store as flat prefixed properties, so the
 * nested and flat shapes describe the same figures. Any slot can be null when a calculation has no
 * data for that zone. Keeping the two shapes in step is up to whoever edits either one.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZones; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellProductionCalculations/WellProductionZones.cs).
    /// </summary>
    public partial class WellProductionZones : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// ZoneB, ZoneCD and ZoneEL line up with the B_, CD_ and EL_ groups of the HL7, HL8 and HL9
        /// types; B_ and EL_ also appear on LA1.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneB { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneCD { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneEL { get; set; }
        /// <summary>
        /// ZoneP2c has no prefixed group on any Daily type, so its values reach the client only
        /// through this nested object.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneP2c { get; set; }
        /// <summary>
        /// ZoneF and ZoneG match the F_ and G_ groups on LA2.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneF { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneG { get; set; }
        /// <summary>
        /// ZoneP1 matches P1_ on HM1 and HM2. ZoneP1a matches P1a_ on HM1 to HM5 and LA3.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneP1 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneP1a { get; set; }
        /// <summary>
        /// ZoneH matches H_ on LA2, and ZoneI matches I_ on LA1. LA1's C group is the one Daily
        /// prefix with no Zone property of the same name.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneH { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneI { get; set; }
        /// <summary>
        /// ZoneEu matches the Eu_ group on LA2.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneEu { get; set; }
        /// <summary>
        /// ZoneZ1 to ZoneZ4 have no flat counterpart on any Daily type.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneZ1 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneZ2 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneZ3 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations.WellProductionZoneData ZoneZ4 { get; set; }
    }
}
