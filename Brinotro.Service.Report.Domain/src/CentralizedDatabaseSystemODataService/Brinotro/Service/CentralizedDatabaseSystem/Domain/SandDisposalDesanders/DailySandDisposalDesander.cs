/*
 * Carries one day's status, jetting and drum-disposal readings for the OData client, keyed by Id.
 * It links to a CombinedDailyReport and to a SandDisposalDesander, and that SandDisposalDesander's
 * DailySandDisposalDesanders collection is typed to hold records like this one. Readings a day may
 * lack are nullable, while Date is always present.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.DailySandDisposalDesander; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/SandDisposalDesanders/DailySandDisposalDesander.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySandDisposalDesander : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key("Id") attribute names this property as the key. The client builds the entity's
        /// address from it and tracks one instance per key in a context, so two objects with the
        /// same Id count as the same entity.
        /// </summary>
        public long Id { get; set; }
        public string Extras { get; set; }
        /// <summary>
        /// Date is required. If it is left unset, it holds DateTimeOffset.MinValue, and that value
        /// is sent on save.
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        /// <summary>
        /// This is a plain string that sits beside the SandDisposalDesander navigation. Nothing in
        /// this class keeps it in step with that entity's Name, so set both when creating a record.
        /// </summary>
        public string SandDisposalDesanderName { get; set; }
        public string Status { get; set; }
        public string StatusRemark { get; set; }
        public global::System.DateTimeOffset? LastSandJettingDate { get; set; }
        public global::System.DateTimeOffset? NextSandJettingDate { get; set; }
        public int? EastClusterJettingCycleNumber { get; set; }
        public int? WestClusterJettingCycleNumber { get; set; }
        public global::System.DateTimeOffset? LastSandDisposalDate { get; set; }
        public global::System.DateTimeOffset? NextSandDisposalDate { get; set; }
        public decimal? DrumCollectedNumber { get; set; }
        public decimal? AccumulatedSandDisposed { get; set; }
        public decimal? HighestMercuryReading { get; set; }
        public decimal? SpareEmptyDrum { get; set; }
        public string SandJettingRemarks { get; set; }
        public decimal? PumpJettingPressure { get; set; }
        /// <summary>
        /// Unlike the decimal pressure beside it, this value is text. It can hold any wording, and
        /// it compares and sorts as a string, not as a number.
        /// </summary>
        public string JettingFlowRate { get; set; }
        public decimal? DrumHeight { get; set; }
        public decimal? InitialDrumWeight { get; set; }
        public decimal? InitialSandHeightInsideDrum { get; set; }
        public decimal? SandHeightAfterDisposal { get; set; }
        public decimal? WaterHeightAfterDisposal { get; set; }
        public decimal? DrumsWeightAfterDisposal { get; set; }
        public string Notes { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// Both navigations stay null unless the query expands them or they are assigned before
        /// saving.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders.SandDisposalDesander SandDisposalDesander { get; set; }
    }
}
