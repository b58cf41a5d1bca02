/*
 * Declares a configuration type for the Excel report service that currently holds no settings.
 */
namespace Brinotro.Service.Report.Domain.Excels;

public class ExcelReportServiceConfigurations
{ }
