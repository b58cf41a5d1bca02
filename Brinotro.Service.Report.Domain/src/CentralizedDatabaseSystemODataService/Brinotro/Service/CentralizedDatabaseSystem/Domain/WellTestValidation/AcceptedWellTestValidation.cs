/*
 * Represents one accepted well test as an OData client entity keyed by Id. It carries the measured
 * test values, several calculated rates and percentage differences, and a link back to the
 * WellTestValidation it came from. The date is an Edm.Date and times of day are TimeSpan values,
 * so the date and the clock time travel separately. The client matches payload properties to these
 * by name, so a rename or type change here has to follow the server's entity.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.AcceptedWellTestValidation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellTestValidation/AcceptedWellTestValidation.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class AcceptedWellTestValidation : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Holds the key of the parent validation as a plain value, so it arrives with every
        /// response. The WellTestValidation navigation at the end stays null unless the query
        /// expands it.
        /// </summary>
        public long WellTestValidationId { get; set; }
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        public string WellName { get; set; }
        public string WellTestName { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.StatusEnum Status { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// TestStartTime, TestEndTime and Duration are nullable and independent of each other. The
        /// type does not derive Duration from the two times, so a row can hold any one of them
        /// without the others.
        /// </summary>
        public global::System.TimeSpan? TestStartTime { get; set; }
        public global::System.TimeSpan? TestEndTime { get; set; }
        public global::System.TimeSpan? Duration { get; set; }
        public decimal? Sand { get; set; }
        public decimal? Choke { get; set; }
        public decimal? WHP { get; set; }
        public decimal? WHT { get; set; }
        public decimal? GasTestRate { get; set; }
        public decimal? CondyTestRate { get; set; }
        public decimal? ProdWater { get; set; }
        public decimal? WHSP { get; set; }
        public decimal? THT { get; set; }
        public decimal? FlowlinePressure { get; set; }
        public decimal? FlowlineTemperature { get; set; }
        public decimal? WCUT { get; set; }
        public decimal? CGR { get; set; }
        public decimal? WGR { get; set; }
        public decimal? TestSeparatorPressure { get; set; }
        public decimal? TestSeparatorTemperature { get; set; }
        public decimal? ResPress { get; set; }
        public decimal? CalculatedBottomHolePressure { get; set; }
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
        public decimal? DHGP { get; set; }
        public decimal? DHGP2 { get; set; }
        /// <summary>
        /// Calculated values and their percentage differences are stored as sent and none is
        /// recomputed on the client. Changing a measured field here leaves them unchanged.
        /// </summary>
        public decimal? CalculatedGasRate { get; set; }
        public decimal? GasPercentageDiffPreviousAcceptedGasRate { get; set; }
        public decimal? GasPercentageDiffGasModel { get; set; }
        public decimal? CalculatedCondyRate { get; set; }
        public decimal? CondyPercentageDiffPreviousAcceptedCondyRate { get; set; }
        public decimal? CondyPercentageDiffCondyModel { get; set; }
        public decimal? CondyPercentageDiffLastCGR { get; set; }
        public decimal? CalculatedWaterRate { get; set; }
        public decimal? WaterPercentageDiffPreviousAcceptedWaterRate { get; set; }
        public decimal? WaterPercentageDiffWaterModel { get; set; }
        public decimal? WaterPercentageDiffLastWGR { get; set; }
        public decimal? WaterPercentageDiffLastWCUT { get; set; }
        public decimal? GaugeDepth { get; set; }
        public decimal? ReseviorPressure { get; set; }
        public decimal? GasOilRate { get; set; }
        public decimal? LiquidRate { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation WellTestValidation { get; set; }
    }
}
