/*
 * Represents a day's well test as an OData client entity keyed by Id. Its scalar measurement
 * fields are the same as DailyRawWellTest's, except that it has no IsExcludedValidation. It sits
 * between the raw rows it groups in DailyRawWellTests and the WellTestValidation it belongs to.
 * The client fills both of these navigation properties only when a query expands them.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyWellTest; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/WellTestValidation/DailyWellTest.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyWellTest : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        public string WellName { get; set; }
        public string WellTestName { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.StatusEnum Status { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.RawWellTestTypeEnum RawWellTestType { get; set; }
        public global::Microsoft.OData.Edm.Date? TestStartDate { get; set; }
        public global::System.TimeSpan? TestStartTime { get; set; }
        public global::Microsoft.OData.Edm.Date? TestEndDate { get; set; }
        public global::System.TimeSpan? TestEndTime { get; set; }
        public global::System.TimeSpan? Duration { get; set; }
        public global::System.TimeSpan? Period { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Measured and calculated values from Choke through PercentageDifferenceBottomHolePressure
        /// are decimal?, so null marks a value that was not reported rather than zero.
        /// </summary>
        public decimal? Choke { get; set; }
        public decimal? WHP { get; set; }
        public decimal? WHT { get; set; }
        public decimal? MPFMPressure { get; set; }
        public decimal? MPFMTemperature { get; set; }
        public decimal? FlowlinePressure { get; set; }
        public decimal? FlowlineTemperature { get; set; }
        public decimal? TestSeparatorPressure { get; set; }
        public decimal? GasTestRate { get; set; }
        public decimal? GasTestTemperature { get; set; }
        public decimal? CondyTestRate { get; set; }
        public decimal? WaterCut { get; set; }
        public decimal? ProduceWater { get; set; }
        public decimal? CGR { get; set; }
        public decimal? WGR { get; set; }
        public decimal? DeltaPressureSandFilter { get; set; }
        public decimal? HighFrequencyFI2001A { get; set; }
        public decimal? LowFrequencyFI2001B { get; set; }
        public decimal? ExtractionAccuracy { get; set; }
        public decimal? CalculatedBottomHolePressure { get; set; }
        public decimal? PercentageDifferenceBottomHolePressure { get; set; }
        /// <summary>
        /// Non-nullable long, so a new instance created in code holds 0 until a value is read from
        /// the service.
        /// </summary>
        public long xmin { get; set; }
        /// <summary>
        /// Starts as an empty collection, so code can add to it or iterate it without a null check
        /// on a freshly built instance. After a query without $expand it is still empty, which does
        /// not mean the day has no raw rows.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyRawWellTest> DailyRawWellTests { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.DailyRawWellTest>();
        /// <summary>
        /// Null unless expanded or loaded, even when the day belongs to a validation.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation.WellTestValidation WellTestValidation { get; set; }
    }
}
