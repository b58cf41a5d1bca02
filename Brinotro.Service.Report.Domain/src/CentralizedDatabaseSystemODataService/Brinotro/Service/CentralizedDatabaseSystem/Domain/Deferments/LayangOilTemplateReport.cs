/*
 * Declares the client-side record of one year's Layang oil template report. It holds an Id key,
 * the Year, and eighteen OilTemplateReportDetail values: twelve months, YTD, YEP and Q1 to Q4. Its
 * members match HelangOilTemplateReport exactly, so code reading oil reports can treat the two
 * alike as long as both types change together.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.LayangOilTemplateReport; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/LayangOilTemplateReport.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class LayangOilTemplateReport : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// The Key attribute names this as the key, so the report is addressed by Id, not by Year.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Unchecked int; any year the service sends is accepted, and duplicates across reports are
        /// not detected here.
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// Month values use the oil detail type and are held within this report. An omitted month
        /// remains null, so each must be null-checked before use.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail January { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail February { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail March { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail April { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail May { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail June { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail July { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail August { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail September { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail October { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail November { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail December { get; set; }
        /// <summary>
        /// YTD and YEP are stored in their own right; the client does not total the months to
        /// obtain them.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail YTD { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail YEP { get; set; }
        /// <summary>
        /// Quarter values are stored as received, not derived from their months.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail Q1 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail Q2 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail Q3 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.OilTemplateReportDetail Q4 { get; set; }
        /// <summary>
        /// A plain long carried unchanged.
        /// </summary>
        public long xmin { get; set; }
    }
}
