/*
 * Declares the client-side record of a single gas deferment entry. It holds descriptive text,
 * nullable enum classifications, start and end timestamps, and nullable decimal loss and capacity
 * figures for HL, LY and BU. It also holds separate month and year labels and duration values. The
 * Id key addresses the entry, and every classification and figure can be absent.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasDefermentDetail; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/GasDefermentDetail.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class GasDefermentDetail : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// A string rather than a number, so ordinal sorting puts "10" before "9".
        /// </summary>
        public string No { get; set; }
        public string Reporting { get; set; }
        public string Field { get; set; }
        public string Facility_Platform { get; set; }
        /// <summary>
        /// The enum classifications are nullable, so an entry can lack a category, cause, type or
        /// status, and a switch over them needs a null case.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DefermentDetailDowntimeCategory? DowntimeCategory { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable DateTimeOffset values carrying time and offset.
        /// An entry without them still holds the type's default value.
        /// </summary>
        public global::System.DateTimeOffset StartDate { get; set; }
        public global::System.DateTimeOffset EndDate { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DefermentDetailPrimaryCause? PrimaryCause { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DefermentDetailSecondaryCause? SecondaryCause { get; set; }
        public decimal? CumulativeVolume_kb { get; set; }
        public decimal? AnnualizedLoss_MMscfd { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DefermentDetailDowntimeType? DowntimeType { get; set; }
        public string ProblemStatement_Remark { get; set; }
        public string WayForwardDescription { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.DefermentDetailStatus? Status { get; set; }
        /// <summary>
        /// The HL, LY and BU capacity and loss values are stored independently. Nothing here checks
        /// that the three losses add up to MonthlyLoss_MMscfd.
        /// </summary>
        public decimal? HLCapacity { get; set; }
        public decimal? LYCapacity { get; set; }
        public decimal? BUCapacity { get; set; }
        public decimal? MonthlyLoss_MMscfd { get; set; }
        public decimal? HL_Loss_MMscfd { get; set; }
        public decimal? LY_Loss_MMscfd { get; set; }
        public decimal? BU_Loss_MMscfd { get; set; }
        /// <summary>
        /// Month and Year are strings, kept apart from the typed dates, so they are not checked
        /// against StartDate or EndDate.
        /// </summary>
        public string Month { get; set; }
        public string Year { get; set; }
        /// <summary>
        /// DurationDay is a double and TotalDays an int, so only DurationDay can hold a part day
        /// such as 1.5.
        /// </summary>
        public double? DurationDay { get; set; }
        public int? TotalDays { get; set; }
        /// <summary>
        /// A plain long carried like any other scalar.
        /// </summary>
        public long xmin { get; set; }
    }
}
