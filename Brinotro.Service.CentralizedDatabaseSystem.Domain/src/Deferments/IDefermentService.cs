/*
 * Calculates the manual items of deferment template reports. The SK10 gas method also takes the
 * Helang, Beryl and Layang gas reports, and the oil method takes the Helang and Layang oil
 * reports; both return an SK10 report. The monthly methods take and return a single detail item.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

public interface IDefermentService
{
    SK10GasTemplateReport CalculateSK10GasTemplateReportManualItem(SK10GasTemplateReport sk10GasTemplateReport,
        HelangGasTemplateReport helangGasTemplateReport, BerylGasTemplateReport berylGasTemplateReports,
        LayangGasTemplateReport layangGasTemplateReports);

    SK10OilTemplateReport CalculateSK10OilTemplateReportManualItem(SK10OilTemplateReport sk10OilTemplateReport,
        HelangOilTemplateReport helangOilTemplateReport, LayangOilTemplateReport layangOilTemplateReports);

    OilTemplateReportDetail CalculateMonthlyOilManualItem(OilTemplateReportDetail monthlyItem);
    GasTemplateReportDetail CalculateMonthlyGasManualItem(GasTemplateReportDetail monthlyItem);
}
