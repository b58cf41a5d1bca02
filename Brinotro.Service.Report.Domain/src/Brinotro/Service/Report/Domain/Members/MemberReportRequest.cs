/*
 * Members, page size (default 30) and template file for one report run.
 */
namespace Brinotro.Service.Report.Domain.Members;

public class MemberReportRequest
{
    public string[] Members { get; set; }

    public int PageSize { get; set; } = 30;

    public string TemplateFile { get; set; } = "MemberListTemplate.xlsx";
}
