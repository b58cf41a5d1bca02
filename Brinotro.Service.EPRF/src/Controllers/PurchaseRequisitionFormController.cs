/*
 * Exposes requisition forms through the shared OData controller base, keyed by a long id. The form
 * type serves as both the entity and the transfer type. All request handling comes from the base
 * class and the injected generic service.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Core.ServiceCore.Controllers;
using Brinotro.Core.ServiceCore.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.EPRF.Controllers;

/// <summary>
/// The PurchaseRequisitionForm controller
/// </summary>
public class PurchaseRequisitionFormController : ODataGenericControllerBase<PurchaseRequisitionForm, long, PurchaseRequisitionForm>
{
    public PurchaseRequisitionFormController(IGenericService<PurchaseRequisitionForm> genericService,
        ILogger<PurchaseRequisitionFormController> logger)
        : base(genericService, logger)
    {
    }
}
