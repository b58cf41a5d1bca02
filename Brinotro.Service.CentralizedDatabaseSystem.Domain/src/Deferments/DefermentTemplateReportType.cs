/*
 * Period kinds for deferment template reports; YTD is the zero default.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public enum DefermentTemplateReportType
{
    YTD,
    YEP,
    Q1,
    Q2,
    Q3,
    Q4,
}
