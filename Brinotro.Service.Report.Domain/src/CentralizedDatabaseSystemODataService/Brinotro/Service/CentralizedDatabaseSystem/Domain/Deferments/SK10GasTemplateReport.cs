/*
 * Holds one year of the SK10 gas template report as a single record with eighteen
 * GasTemplateReportDetail slots: twelve named by month, plus YTD, YEP and Q1 to Q4. Each slot is
 * filled on its own from the service payload. The type does no aggregation, so a quarter or YTD
 * slot is whatever the service sent, not a sum of the month slots. Each slot is a reference that
 * starts null on a new instance.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.SK10GasTemplateReport; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/Deferments/SK10GasTemplateReport.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class SK10GasTemplateReport : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Id is the identity through the class's Key("Id") attribute. Year is a separate field, so
        /// nothing here stops two records from sharing a Year.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Year is a non-nullable int, so an unset instance reads 0, not null.
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// The month slots run from January to December in declaration order. A month the service
        /// left empty reads null, so callers must check the slot before reading its figures.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail January { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail February { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail March { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail April { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail May { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail June { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail July { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail August { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail September { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail October { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail November { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail December { get; set; }
        /// <summary>
        /// YTD and YEP share the month slots' detail type, so the same field-by-field readers work
        /// on them.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail YTD { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail YEP { get; set; }
        /// <summary>
        /// The quarter slots follow, so code that walks every slot must read these four as well as
        /// the twelve months, YTD and YEP.
        /// </summary>
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail Q1 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail Q2 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail Q3 { get; set; }
        public global::CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments.GasTemplateReportDetail Q4 { get; set; }
        /// <summary>
        /// xmin is carried as a plain long with the rest of the payload, and nothing in the type
        /// reads or changes it.
        /// </summary>
        public long xmin { get; set; }
    }
}
