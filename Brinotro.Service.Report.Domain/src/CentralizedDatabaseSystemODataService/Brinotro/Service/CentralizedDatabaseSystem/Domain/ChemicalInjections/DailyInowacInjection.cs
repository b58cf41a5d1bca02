/*
 * Models one dated daily injection record keyed by Id and linked to one CombinedDailyReport. It
 * holds tank levels and stock, an overall target and actual, paired _PH and _FE readings under the
 * TCA and TCB prefixes, and a target, actual and deviation for each inlet point and for the total.
 * Every figure is nullable and kept as received.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections.DailyInowacInjection; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/ChemicalInjections/DailyInowacInjection.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailyInowacInjection : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute names this property as the entity key, and the client builds the
        /// entity's identity from it.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// This is a plain string; nothing in this class parses or checks it.
        /// </summary>
        public string Extras { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted date reads as default(DateTimeOffset).
        /// </summary>
        public global::System.DateTimeOffset Date { get; set; }
        public decimal? V2010 { get; set; }
        public decimal? TCALP { get; set; }
        public decimal? TCAHP { get; set; }
        public decimal? TCBLP { get; set; }
        public decimal? TCBHP { get; set; }
        public decimal? Target { get; set; }
        public decimal? ActualInjection { get; set; }
        /// <summary>
        /// Each _PH property pairs with the _FE property that follows it. Both are independent
        /// nullables, so one can be null while the other holds a value.
        /// </summary>
        public decimal? TCA_DE_PH { get; set; }
        public decimal? TCA_DE_FE { get; set; }
        public decimal? TCA_NDE_PH { get; set; }
        public decimal? TCA_NDE_FE { get; set; }
        public decimal? TCA_V2400_PH { get; set; }
        public decimal? TCA_V2400_FE { get; set; }
        public decimal? TCA_V2430_PH { get; set; }
        public decimal? TCA_V2430_FE { get; set; }
        public decimal? TCA_TCALP_PH { get; set; }
        public decimal? TCA_TCALP_FE { get; set; }
        public decimal? GlycolContactorPreSrubberV2200PH { get; set; }
        public decimal? GlycolContactorPreSrubberV2200FE { get; set; }
        public decimal? TCB_DE_PH { get; set; }
        public decimal? TCB_DE_FE { get; set; }
        public decimal? TCB_NDE_PH { get; set; }
        public decimal? TCB_NDE_FE { get; set; }
        public decimal? TCB_V2500_PH { get; set; }
        public decimal? TCB_V2500_FE { get; set; }
        public decimal? TCB_V2530_PH { get; set; }
        public decimal? TCB_V2530_FE { get; set; }
        public decimal? TCB_TCBLP_PH { get; set; }
        public decimal? TCB_TCBLP_FE { get; set; }
        public decimal? Stock { get; set; }
        /// <summary>
        /// This value is stored, not computed from YesterdayLevel and TodayLevel, so setting either
        /// level leaves it unchanged.
        /// </summary>
        public decimal? LevelDrop { get; set; }
        public decimal? YesterdayLevel { get; set; }
        public decimal? TodayLevel { get; set; }
        public decimal? ToteTank { get; set; }
        /// <summary>
        /// Each inlet point has a Target, Actual and Deviation triple. Deviation is not recomputed
        /// here, so Target 10 and Actual 8 leave Deviation at whatever was last set.
        /// </summary>
        public decimal? P1InletV2400V2500Target { get; set; }
        public decimal? P1InletV2400V2500Actual { get; set; }
        public decimal? P1InletV2400V2500Deviation { get; set; }
        public decimal? P2AInletV2430Target { get; set; }
        public decimal? P2AInletV2430Actual { get; set; }
        public decimal? P2AInletV2430Deviation { get; set; }
        public decimal? P3AInletV2200Target { get; set; }
        public decimal? P3AInletV2200Actual { get; set; }
        public decimal? P3AInletV2200Deviation { get; set; }
        public decimal? P2BInletV2530Target { get; set; }
        public decimal? P2BInletV2530Actual { get; set; }
        public decimal? P2BInletV2530Deviation { get; set; }
        public decimal? P3BInletV2200Target { get; set; }
        public decimal? P3BInletV2200Actual { get; set; }
        public decimal? P3BInletV2200Deviation { get; set; }
        /// <summary>
        /// These totals are stored separately and are not summed from the per-inlet values in this
        /// class.
        /// </summary>
        public decimal? TotalInjectionTarget { get; set; }
        public decimal? TotalInjectionActual { get; set; }
        public decimal? TotalInjectionDeviation { get; set; }
        public long xmin { get; set; }
        /// <summary>
        /// This navigation stays null unless the query expands it or it is loaded separately.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports.CombinedDailyReport CombinedDailyReport { get; set; }
    }
}
