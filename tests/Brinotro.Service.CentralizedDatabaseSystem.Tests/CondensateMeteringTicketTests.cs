using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyOilMeteringReport;

namespace Brinotro.Service.CentralizedDatabaseSystem.Tests;

/// <summary>
/// The condensate metering ticket CondensateMeteringEventHandler and DailyHIPFiscalMeteringReportHandler
/// rest on: counted escape events come off the station's daily totals; a zero ticket restores them.
/// </summary>
public class CondensateMeteringTicketTests
{
    private readonly DailyHIPFiscalMeteringReportService _service = new(null, null, null);

    [Fact]
    public void Ticket_takes_the_escaped_mass_and_volume_off_the_station_totals_and_zeroising_restores_them()
    {
        var report = new DailyHIPFiscalMeteringReport
        {
            DailyOilMetering = new DailyOilMetering { DailyTotal = new OilMeteringTotal { MassStation = 100m, StdVolumeSM3Station = 50m } }
        };
        var events = new List<CondensateMeteringEvent>
        {
            new() { FI3200_CU_MASS_Diff = 7m, FI3200_CU_VOL_Diff = 2m },
            new() { FI3200_CU_MASS_Diff = 3m, FI3200_CU_VOL_Diff = null }
        };

        _service.CalculateCondensateMeteringTicket(report, events);
        Assert.Equal(90m, report.DailyOilMetering.DailyTotal.MassCalculatedStation);
        Assert.Equal(48m, report.DailyOilMetering.DailyTotal.StdVolumeSM3CalculatedStation);

        _service.ZeroiseCondensateMeteringTicket(report, events);
        Assert.Equal(100m, report.DailyOilMetering.DailyTotal.MassCalculatedStation);
        Assert.Equal(50m, report.DailyOilMetering.DailyTotal.StdVolumeSM3CalculatedStation);
    }
}
