/*
 * Contract for editing a daily HIP fiscal metering report. The three async data operations take a
 * report date and a section, and revert, transfer calculated station data, or zero that section's
 * values. File ids are attached to a report by its numeric id. The condensate ticket methods are
 * synchronous and work on a report and metering events passed in by the caller.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;

public interface IDailyHIPFiscalMeteringReportService
{
    Task RevertDataToOriginalValueAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section,
        CancellationToken cancellationToken = default);

    Task TransferCalculatedStationDataToStationAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section,
        CancellationToken cancellationToken = default);


    /// <summary>
    /// Takes name and Guid pairs as a collection, so the type itself does not stop duplicate names.
    /// </summary>
    Task UpdateReportFileIdAsync(long id, ICollection<KeyValuePair<string, Guid>> reportFileIds,
        CancellationToken cancellationToken = default);

    Task ZerorizeValueAsync(DateTime reportDate, DailyHIPFiscalMeteringReportSection section,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Changes the given report object directly and returns nothing.
    /// </summary>
    void CalculateCondensateMeteringTicket(DailyHIPFiscalMeteringReport dailyHIPFiscal, List<CondensateMeteringEvent> meteringEvents);
    void ZeroiseCondensateMeteringTicket(DailyHIPFiscalMeteringReport dailyHIPFiscal, List<CondensateMeteringEvent> meteringEvents);
}
