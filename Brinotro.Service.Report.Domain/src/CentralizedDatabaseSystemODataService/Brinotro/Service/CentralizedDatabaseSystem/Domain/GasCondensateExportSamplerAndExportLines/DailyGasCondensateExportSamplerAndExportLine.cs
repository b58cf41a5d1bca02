/*
 * Holds one day's record for the gas and condensate export line and its samplers, tied to a
 * CombinedDailyReport. It carries two validation states, one from the system and one from a user,
 * each with its own timestamp. The dates of last and next events are nullable, so an event not yet
 * recorded reads null. UniformanceResults starts as an empty collection, while the other
 * references start null.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.GasCondensateExportSamplerAndExportLines.DailyGasCondensateExportSamplerAndExportLine; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/GasCondensateExportSamplerAndExportLines/DailyGasCondensateExportSamplerAndExportLine.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyGasCondensateExportSamplerAndExportLine : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Extras { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// Last and next dates are stored as separate values, and nothing here derives a next date
        /// from a last one; the same holds for change-outs and sampling.
        /// </summary>
        public global::System.DateTimeOffset? LastPiggingDate { get; set; }
        public global::System.DateTimeOffset? NextPiggingDate { get; set; }
        public decimal? TrunkLinePressure { get; set; }
        public decimal? PV2901SP { get; set; }
        public string GasSamplerId { get; set; }
        public global::System.DateTimeOffset? LastChangeOut { get; set; }
        public decimal? GasSamplerContent { get; set; }
        public global::System.DateTimeOffset? NextChangeOut { get; set; }
        public string CondySamplerId { get; set; }
        public global::System.DateTimeOffset? LastSampling { get; set; }
        public decimal? CondySamplerContent { get; set; }
        public global::System.DateTimeOffset? NextSampling { get; set; }
        public long xmin { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        /// <summary>
        /// The system and user states are independent, as are their timestamps, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity.ModelValidationStatus IsValidatedBySystem { get; set; }
        public global::System.DateTimeOffset? SystemValidateDateTime { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity.ModelValidationStatus IsValidatedByUser { get; set; }
        public global::System.DateTimeOffset? UserValidationDateTime { get; set; }
        /// <summary>
        /// Validation results are kept as one string, and the type does not parse it.
        /// </summary>
        public string ValidationResults { get; set; }
        /// <summary>
        /// Starts as an empty collection, so items can be added to a new instance without a null
        /// check; assigning null through the setter removes that guarantee.
        /// </summary>
        public global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult> UniformanceResults { get; set; } = new global::System.Collections.ObjectModel.Collection<global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances.UniformanceResult>();
    }
}
