/*
 * Fills in derived values on purchase requisition forms around each create and update. Before a
 * save it sets the creation time, record number, department codes, latest target delivery time and
 * delivery state from the items. After a save it completes the record number, saves again, and
 * recomputes analytics for every day the form touches, both overall and per department.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.Identities;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.Constants;
using Brinotro.Service.EPRF.Domain.UnitOfWorks;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    public class PurchaseRequisitionFormHandler : HandlerBase<PurchaseRequisitionForm>
    {
        private const string Complete = "COMPLETE";
        private readonly IUserIdentity userIdentity;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAnalyticService analyticService;

        public PurchaseRequisitionFormHandler(
            IUserIdentity userIdentity, 
            IUnitOfWork unitOfWork,
            IAnalyticService analyticService)
        {
            this.userIdentity = userIdentity;
            this.unitOfWork = unitOfWork;
            this.analyticService = analyticService;
        }

        public override async Task OnCreateAsync(PurchaseRequisitionForm entity)
        {
            entity.CreatedDateTime = DateTimeOffset.UtcNow;

            await base.OnCreateAsync(entity);
        }

        public override async Task OnUpdateAsync(PurchaseRequisitionForm entity, PurchaseRequisitionForm entityInDb = null)
        {
            if (entity.Status == Status.New)
            {
                // For example, Id 7 gives PRF-{Field}-007-{current year}; PadLeft never truncates,
                // so Id 1234 stays 1234.
                entity.RecordNumber = $"PRF-{entity.Field}-{entity.Id.ToString().PadLeft(3, '0')}-{DateTimeOffset.Now.Date.Year}";
            }

            // An item with no person in charge contributes a null code, which Distinct keeps as
            // one entry.
            var departmentCodes = entity.PurchaseRequisitionFormDetail.Items.Select(x => x.PersonInCharge?.DepartmentCode).ToArray();

            departmentCodes = departmentCodes.Distinct().OrderBy(x => x).ToArray();

            entity.DepartmentCodes = departmentCodes;

            CalculateMaxTargetDeliveryDateTime(entity);

            CalculateItemDeliveryProperties(entity);

            await base.OnUpdateAsync(entity, null);
        }

        public override async Task OnCreatedAsync(PurchaseRequisitionForm entity)
        {
            // The Id is database-generated, so it is known only now; the suffix is appended to
            // whatever prefix was set before insert, and a second save stores it.
            entity.RecordNumber = $"{entity.RecordNumber}-{entity.Id.ToString().PadLeft(3, '0')}-{DateTimeOffset.Now.Date.Year}";

            await unitOfWork.SaveAsync();

            await base.OnCreatedAsync(entity);

            CalculateAnalyticData(entity);
        }

        public override async Task OnUpdatedAsync(PurchaseRequisitionForm entity)
        {
            await unitOfWork.SaveAsync();

            await base.OnUpdatedAsync(entity);

            CalculateAnalyticData(entity);
        }

        private void CalculateAnalyticData(PurchaseRequisitionForm entity)
        {
            var analyticDates = new List<DateTime>();

            // Shifts each time by the configured hour offset and keeps only the calendar day, so
            // created and required times on the same day collapse to one entry after Distinct.
            var createdDate = entity.CreatedDateTime.AddHours(Constant.TimezoneOffset);
            analyticDates.Add(new DateTime(createdDate.Year, createdDate.Month, createdDate.Day));

            if (entity.RequiredDateTime.HasValue)
            {
                var requiredDate = entity.RequiredDateTime.Value.AddHours(Constant.TimezoneOffset);
                analyticDates.Add(new DateTime(requiredDate.Year, requiredDate.Month, requiredDate.Day));
            }

            if (entity.TargetDeliveryDateTime.HasValue)
            {
                var targetDate = entity.TargetDeliveryDateTime.Value.AddHours(Constant.TimezoneOffset);
                analyticDates.Add(new DateTime(targetDate.Year, targetDate.Month, targetDate.Day));
            }

            // A null department means the overall figures; the loop then repeats the same dates
            // for each department.
            analyticService.CalculateAnalyticData(null, analyticDates.Distinct().ToArray());

            if (entity.DepartmentCodes != null)
            {
                foreach ( var deptCode in entity.DepartmentCodes )
                {
                    analyticService.CalculateAnalyticData(deptCode, analyticDates.Distinct().ToArray());
                }
            }
        }

        private void CalculateMaxTargetDeliveryDateTime(PurchaseRequisitionForm entity)
        {
            // Max over nullable values skips nulls and gives null when no item has a target or
            // there are no items.
            entity.TargetDeliveryDateTime = entity.PurchaseRequisitionFormDetail?.Items?.Max(x => x.TargetDeliveryDateTime);
        }

        private void CalculateItemDeliveryProperties(PurchaseRequisitionForm entity)
        {
            // Delivery and receipt are not derived for new, draft or closed forms.
            if (entity.Status == Status.New || 
                entity.Status == Status.Closed ||
                entity.Status == Status.Draft)
                return;

            if (entity.PurchaseRequisitionFormDetail.Items.Any(x => !string.IsNullOrEmpty(x.MaximoPurchaseOrderNumber)))
            {
                // This is Delivered only when every item, including items with no purchase order
                // number, reports COMPLETE.
                entity.MaximoPurchaseOrderStatus = entity.PurchaseRequisitionFormDetail.Items.All(x => x.MaximoPurchaseOrderStatus != null && x.MaximoPurchaseOrderStatus.Equals(Complete, StringComparison.OrdinalIgnoreCase))
                    ? MaximoStatus.Delivered
                    : MaximoStatus.PendingForDelivery;
            }

            // For example, two items with one received gives false; an empty list also gives
            // false, so an empty form never closes here.
            entity.ItemsReceived = (entity.PurchaseRequisitionFormDetail?.Items?.Any()) == true && entity.PurchaseRequisitionFormDetail.Items.All(x => x.IsItemReceived);

            entity.LastItemReceivedDateTime = entity.PurchaseRequisitionFormDetail?.Items?.Max(x => x.ItemReceivedDateTime);

            // Receiving every item closes the form; later updates then skip this method because
            // the status is Closed.
            if (entity.ItemsReceived)
            {
                entity.Status = Status.Closed;
                entity.CurrentStep = PurchaseRequisitionFormStep.Completed;
            }
        }
    }
}
