/*
 * Names the report sections that the service operations take as input, grouped as gas export,
 * condensate export, gas chromatography streams and lab report.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

public enum DailyHIPFiscalMeteringReportSection
{
    /// <summary>
    /// As the zero default, an unset section reads as Undefined.
    /// </summary>
    Undefined,
    GasExportCumulativeTotals,
    GasExportDailyTotals,
    GasExportBuyBackAdjustment,
    GasExportCurrentProcessData,
    GasExportFlowWeightedData,
    MassComponentTotals,

    CondensateExportCumulativeTotals,
    CondensateExportDailyTotals,
    CondensateExportCurrentProcessData,
    CondensateExportDailyTotalsStream1,
    CondensateExportDailyTotalsStream2,

    GasChromatographyStream1,
    GasChromatographyStream2,
    GasChromatographyStream3,

    HIPLabReport
}
