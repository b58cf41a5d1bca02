/*
 * Holds the raw text that the service converts into daily diesel consumption.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FPSOHelangDailyReport;

public class ProductGas
{
    public string TotalConsumptionMT { get; set; }
}
