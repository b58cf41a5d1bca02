/*
 * Represents one daily production operations report as an OData client entity keyed by Id: safety
 * counts, HIP_ and LMT_ production, gas, condensate and headcount figures, test and lifting dates,
 * highlights, a completion history, and author details with Revision, Status and Remark. The class
 * derives nothing, so MTD and YTD figures and HIP_Total and LMT_Total are stored values, not sums
 * of other members.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReport; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyProductionOperationsReports/DailyProductionOperationsReport.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyProductionOperationsReport : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Id is the key named by the Key attribute, so the OData client builds entity URIs and
        /// tracks identity from it; a new instance starts with Id 0.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Date is non-nullable, so a new instance holds DateTimeOffset.MinValue until set.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Counts use int? so a missing value can be told apart from a reported zero.
        /// </summary>
        public int? LossTimeInjuryFree { get; set; }
        public int? NearMissCount { get; set; }
        public int? LOPC { get; set; }
        public decimal? HIP_FuelGasConsumption { get; set; }
        public decimal? LMT_FuelGasConsumption { get; set; }
        public decimal? HIP_ProducedWater { get; set; }
        public decimal? LMT_ProducedWater { get; set; }
        public decimal? LMT_Flaring { get; set; }
        public decimal? HIP_Venting { get; set; }
        public decimal? Crude_LMT_DailyActual { get; set; }
        public decimal? Crude_LMT_MTDActual { get; set; }
        public decimal? Crude_LMT_YTDActual { get; set; }
        public decimal? Gas_HIP_DailyExport { get; set; }
        public decimal? Gas_LMT_DailyExport { get; set; }
        public decimal? Gas_HIP_MoistureContent { get; set; }
        public decimal? Gas_LMT_MoistureContent { get; set; }
        public decimal? Gas_HIP_WellGasProduction { get; set; }
        public decimal? Gas_LMT_WellGasProduction { get; set; }
        public decimal? Gas_HIP_MTDExport { get; set; }
        public decimal? Gas_LMT_MTDExport { get; set; }
        public decimal? Gas_HIP_YTDExport { get; set; }
        public decimal? Gas_LMT_YTDExport { get; set; }
        public decimal? Condensate_HIP_DailyActual { get; set; }
        public decimal? Condensate_HIP_MTDActual { get; set; }
        public decimal? Condensate_HIP_YTDActual { get; set; }
        public int? HIP_Operation { get; set; }
        public int? LMT_Operation { get; set; }
        public int? HIP_Catering { get; set; }
        public int? LMT_Catering { get; set; }
        public int? HIP_ContractorVisitor { get; set; }
        public int? LMT_ContractorVisitor { get; set; }
        public int? HIP_Total { get; set; }
        public int? LMT_Total { get; set; }
        /// <summary>
        /// Uptime values are strings, so any numeric use needs parsing by the caller.
        /// </summary>
        public string HIP_UpTime { get; set; }
        public string LMT_UpTime { get; set; }
        /// <summary>
        /// ESD test and pigging dates are nullable, and null means no date was supplied.
        /// </summary>
        public global::System.DateTimeOffset? HIP_LastConductedESDTest { get; set; }
        public global::System.DateTimeOffset? LMT_LastConductedESDTest { get; set; }
        public global::System.DateTimeOffset? HIP_NextPlanESDTest { get; set; }
        public global::System.DateTimeOffset? LMT_NextPlanESDTest { get; set; }
        public global::System.DateTimeOffset? HIP_LastConductedPiggingOnExportPipeline { get; set; }
        public global::System.DateTimeOffset? HIP_NextPlanPiggingOnExportPipeline { get; set; }
        public global::System.DateTimeOffset? LastLiftingDate { get; set; }
        /// <summary>
        /// NextLiftingDateRange is free text, not a pair of dates, so it cannot be compared or
        /// sorted as a date.
        /// </summary>
        public string NextLiftingDateRange { get; set; }
        public decimal? Volume { get; set; }
        public decimal? TargetLiftingVolume { get; set; }
        public string KeyActivityHighLight { get; set; }
        /// <summary>
        /// Starts as an empty collection, so enumerating it on a new instance does not throw; a
        /// caller assigning null removes that guarantee.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.ReportCompletion> ReportCompletions { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.ReportCompletion>();
        /// <summary>
        /// A separate single reference that starts null; nothing in this class keeps it in step
        /// with ReportCompletions.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.ReportCompletion LastReportCompletion { get; set; }
        public global::System.DateTimeOffset? StartDate { get; set; }
        public global::System.DateTimeOffset? EndDate { get; set; }
        public string User { get; set; }
        public string UserPosition { get; set; }
        public string UserDepartment { get; set; }
        /// <summary>
        /// Revision and LastUpdatedDateTime are non-nullable and start at 0 and
        /// DateTimeOffset.MinValue.
        /// </summary>
        public int Revision { get; set; }
        public global::System.DateTimeOffset LastUpdatedDateTime { get; set; }
        /// <summary>
        /// Status is a non-nullable enum, so a new instance holds that enum's value 0.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports.DailyProductionOperationsReportStatus Status { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// xmin is matched to the service property by its exact name, so renaming it breaks that
        /// match.
        /// </summary>
        public long xmin { get; set; }
    }
}
