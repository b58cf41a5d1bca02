// Stands in for the generated OData client type of the Report service's set "ReportReceipt" (the
// generated proxy is not in the sources); shape of the Report service's Domain.Reports.ReportReceipt.
using Microsoft.OData.Client;

namespace ReportODataService.Brinotro.Service.Report.Domain.Reports
{
    [Key(nameof(Id))]
    public class ReportReceipt : BaseEntityType
    {
        public long Id { get; set; }
        public System.Guid ReferenceId { get; set; }
        public System.Guid FileId { get; set; }
        public System.DateTimeOffset CreatedDateTime { get; set; }
        public System.DateTimeOffset CompletedDateTime { get; set; }
        public ReportGenerationStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public long xmin { get; set; }
    }

    public enum ReportGenerationStatus
    {
        InProgress = 0,
        Completed = 1,
        Failed = 2,
    }
}
