/*
 * Holds one day of HIP readings for field D. It is shaped like DailyFPSOFieldD but adds vent gas,
 * condensate export, produced water and separator pressure and temperature. Every reading is a
 * nullable decimal, so a missing reading stays null. Date, Month and xmin always hold a value, and
 * PEReport starts null.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.FieldD.DailyHIPFieldD; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/FieldD/DailyHIPFieldD.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyHIPFieldD : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? UpTime { get; set; }
        public decimal? GasExport { get; set; }
        public decimal? GasFuel { get; set; }
        public decimal? GasVent { get; set; }
        /// <summary>
        /// GasTotal and ratios such as CGR and WGR are stored values, and nothing here derives them
        /// from the other readings.
        /// </summary>
        public decimal? GasTotal { get; set; }
        public decimal? CondensateExport { get; set; }
        public decimal? CGR { get; set; }
        public decimal? WaterProduced { get; set; }
        public decimal? WGR { get; set; }
        public decimal? ProducedSeparatorPressure { get; set; }
        public decimal? ProducedSeparatorTemparature { get; set; }
        public decimal? PipelinePressure { get; set; }
        public decimal? PipelineTemparature { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Month is independent of Date and is not kept in step with it.
        /// </summary>
        public global::System.DateTimeOffset Month { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports.PEReport PEReport { get; set; }
    }
}
