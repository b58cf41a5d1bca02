/*
 * Recalculates a day's condensate metering ticket on the HIP fiscal metering report when a
 * condensate metering event is updated. The update hook calls the private calculation first and
 * the base handler after it. Only acknowledged or rejected events trigger work, and only when the
 * latest fiscal report for the event's date already has oil metering data. The handler gathers all
 * events for that date that count toward the ticket, recalculates or zeroises the ticket from
 * them, and saves the report.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

public class CondensateMeteringEventHandler : HandlerBase<CondensateMeteringEvent>
{
    private readonly ILogger<CondensateMeteringEventHandler> _logger;
    private readonly IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportGenericService;
    private readonly IDailyHIPFiscalMeteringReportService _dailyHIPFiscalMeteringReportService;
    private readonly IGenericService<CondensateMeteringEvent> _condensateMeteringEvent;
    private readonly Helper _helper;

    public CondensateMeteringEventHandler(
        IGenericService<DailyHIPFiscalMeteringReport> _dailyHIPFiscalMeteringReportGenericService,
        IDailyHIPFiscalMeteringReportService dailyHIPFiscalMeteringReportService,
        ILogger<CondensateMeteringEventHandler> logger,
        IGenericService<CondensateMeteringEvent> condensateMeteringEvent,
        Helper helper
        )
    {
        // The constructor parameter has the same name as the field, so the field needs this. here;
        // without it the parameter would be assigned to itself.
        this._dailyHIPFiscalMeteringReportGenericService = _dailyHIPFiscalMeteringReportGenericService;
        _dailyHIPFiscalMeteringReportService = dailyHIPFiscalMeteringReportService;
        _logger = logger;
        _condensateMeteringEvent = condensateMeteringEvent;
        _helper = helper;
    }

    public override async Task OnUpdatedAsync(CondensateMeteringEvent entity)
    {
        _logger.LogInformation("Method={Method} Post process for updated CondensateMeteringEvent", "OnUpdateAsync");

        // Runs before the base handler, so the report is already saved when base post-processing
        // starts.
        await CalculateCondensateMeteringTicketAsync(entity);

        await base.OnUpdatedAsync(entity);
    }

    private async Task CalculateCondensateMeteringTicketAsync(CondensateMeteringEvent entity)
    {
        // Pending or other states leave the report untouched; only a final acknowledgement
        // decision changes the ticket.
        if (entity.Acknowledgement != AcknowledgementStatus.Acknowledged && entity.Acknowledgement != AcknowledgementStatus.Rejected)
        {
            _logger.LogInformation("Method={Method} Updated entity not acknowledged or rejected, skip calculation.", "CalculateCondensateMeteringTicketAsync");
            return;
        }


        // Matches on exact Date equality and takes only the IsLatest version, so older revisions
        // of the day's report are never changed.
        var fiscalMeteringReport = await _dailyHIPFiscalMeteringReportGenericService.Get()
                                                                            .Where(x => x.Date == entity.Date)
                                                                            .Where(x => x.IsLatest)
                                                                            .FirstOrDefaultAsync();

        // A missing report or missing DailyOilMetering ends the method without saving, so the
        // ticket is not calculated for this update.
        if (fiscalMeteringReport == null || fiscalMeteringReport.DailyOilMetering == null)
        {
            _logger.LogInformation("Method={Method} HIP fiscal metering report oil metering record not exist yet.", "CalculateCondensateMeteringTicketAsync");
            return;
        }

        // An event counts toward the ticket when it is genuine and acknowledged, or not genuine
        // and rejected. For example, genuine+Acknowledged and non-genuine+Rejected are included,
        // while genuine+Rejected is not.
        var escapeEvents = await _condensateMeteringEvent.Get()
                                                      .Where(x => x.Date == entity.Date &&
                                                                  ((x.IsGenuine && x.Acknowledgement == AcknowledgementStatus.Acknowledged) || (!x.IsGenuine && x.Acknowledgement == AcknowledgementStatus.Rejected)))
                                                      .ToListAsync();

        // The branches calculate when the updated event itself meets the counting rule above, and
        // zeroise when it does not. For example, genuine+Rejected zeroises and
        // non-genuine+Rejected calculates.
        if(entity.IsGenuine == true)
        {
            if(entity.Acknowledgement == AcknowledgementStatus.Rejected)
            {
                _dailyHIPFiscalMeteringReportService.ZeroiseCondensateMeteringTicket(fiscalMeteringReport, escapeEvents);
            }
            else
            {
                _dailyHIPFiscalMeteringReportService.CalculateCondensateMeteringTicket(fiscalMeteringReport, escapeEvents);
            }
        }
        else
        {
            if (entity.Acknowledgement == AcknowledgementStatus.Rejected)
            {
                _dailyHIPFiscalMeteringReportService.CalculateCondensateMeteringTicket(fiscalMeteringReport, escapeEvents);
            }
            else
            {
                _dailyHIPFiscalMeteringReportService.ZeroiseCondensateMeteringTicket(fiscalMeteringReport, escapeEvents);
            }
        }

        // Saves the report by its Id on every path that reaches this point, whether the ticket was
        // calculated or zeroised.
        await _dailyHIPFiscalMeteringReportGenericService.UpdateAsync(fiscalMeteringReport, fiscalMeteringReport.Id);
    }
}
