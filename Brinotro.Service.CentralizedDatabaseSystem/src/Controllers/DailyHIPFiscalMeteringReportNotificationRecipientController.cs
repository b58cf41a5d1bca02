/*
 * Serves DailyHIPFiscalMeteringReportNotificationRecipient records, keyed by long, through
 * ODataGenericControllerBase; the class only passes its injected generic service and logger to the
 * base and defines no actions of its own.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Controllers;

public class DailyHIPFiscalMeteringReportNotificationRecipientController : ODataGenericControllerBase<DailyHIPFiscalMeteringReportNotificationRecipient, long>
{
    public DailyHIPFiscalMeteringReportNotificationRecipientController(IGenericService<DailyHIPFiscalMeteringReportNotificationRecipient> genericService, ILogger<DailyHIPFiscalMeteringReportNotificationRecipientController> logger) : base(genericService, logger)
    {
    }
}
