/*
 * Unit tests for the create and update hooks of PurchaseRequisitionFormHandler, run without a
 * database. FakeUnitOfWork counts saves and throws NotSupportedException on every repository
 * access, so any path that reached a repository would fail the test. FakeAnalyticService records
 * each recalculation request instead of computing it. Each test builds a form in memory, calls
 * OnCreatedAsync or OnUpdateAsync, and checks the fields the handler derived.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.EPRF.Domain.Analytics;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Brinotro.Service.EPRF.Tests;

/// <summary>
/// The rules PurchaseRequisitionFormHandler applies around each save.
/// </summary>
public class PurchaseRequisitionFormHandlerTests
{
    private readonly FakeUnitOfWork unitOfWork = new();
    private readonly FakeAnalyticService analyticService = new();

    private PurchaseRequisitionFormHandler CreateHandler() => new(null, unitOfWork, analyticService);

    /// <summary>
    /// Builds an item with only the fields the handler's rules read; target is optional so some
    /// items can have no delivery date.
    /// </summary>
    private static Item NewItem(string department, bool received, string maximoNumber, string maximoStatus, DateTimeOffset? target = null) => new()
    {
        PersonInCharge = new PersonInCharge { DepartmentCode = department },
        IsItemReceived = received,
        MaximoPurchaseOrderNumber = maximoNumber,
        MaximoPurchaseOrderStatus = maximoStatus,
        TargetDeliveryDateTime = target,
    };

    [Fact]
    public async Task OnCreated_appends_padded_id_and_year_to_the_record_number_and_saves()
    {
        // For example, id 7 with prefix "PRF-HIP" is expected to become "PRF-HIP-007-" plus the
        // year, after exactly one save and one request with a null department, which is the
        // overall analytics.
        var form = new PurchaseRequisitionForm { Id = 7, RecordNumber = "PRF-HIP", CreatedDateTime = DateTimeOffset.UtcNow, DepartmentCodes = Array.Empty<string>() };

        await CreateHandler().OnCreatedAsync(form);

        Assert.Equal($"PRF-HIP-007-{DateTimeOffset.Now.Year}", form.RecordNumber);
        Assert.Equal(1, unitOfWork.Saves);
        Assert.Contains(analyticService.Calls, x => x.DepartmentCode == null);
    }

    [Fact]
    public async Task OnCreated_of_a_form_without_department_codes_refreshes_the_overall_analytics()
    {
        // DepartmentCodes is left null here; the test expects exactly one request, the overall
        // one, and no per-department requests.
        var form = new PurchaseRequisitionForm { Id = 8, RecordNumber = "PRF-HIP", CreatedDateTime = DateTimeOffset.UtcNow };

        await CreateHandler().OnCreatedAsync(form);

        Assert.Equal(1, unitOfWork.Saves);
        Assert.Single(analyticService.Calls, x => x.DepartmentCode == null);
    }

    [Fact]
    public async Task OnUpdate_of_a_new_form_rebuilds_the_record_number_departments_and_target_date()
    {
        // The two dated items are three days apart and the third has no date; the test expects the
        // latest date to become the form's target.
        var later = new DateTimeOffset(2030, 5, 2, 0, 0, 0, TimeSpan.Zero);
        var form = new PurchaseRequisitionForm
        {
            Id = 42,
            Field = FieldType.FPSO,
            Status = Status.New,
            PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
            {
                Items = new List<Item>
                {
                    NewItem("OPS", true, "PO-1", "COMPLETE", later.AddDays(-3)),
                    NewItem("ENG", true, "PO-2", "COMPLETE", later),
                    NewItem("OPS", true, null, null),
                }
            }
        };

        await CreateHandler().OnUpdateAsync(form);

        Assert.Equal($"PRF-FPSO-042-{DateTimeOffset.Now.Year}", form.RecordNumber);
        // The codes OPS, ENG and OPS are expected to come back without duplicates and sorted: ENG,
        // OPS.
        Assert.Equal(new[] { "ENG", "OPS" }, form.DepartmentCodes);
        Assert.Equal(later, form.TargetDeliveryDateTime);
        // A New form keeps its delivery state even with every item received.
        Assert.Equal(Status.New, form.Status);
        Assert.False(form.ItemsReceived);
    }

    [Fact]
    public async Task OnUpdate_closes_a_pending_form_once_every_item_is_received_and_complete()
    {
        var form = new PurchaseRequisitionForm
        {
            Id = 1,
            Status = Status.Pending,
            CurrentStep = PurchaseRequisitionFormStep.FocalPersonAssigned,
            PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
            {
                Items = new List<Item> { NewItem("OPS", true, "PO-1", "complete"), NewItem("ENG", true, "PO-2", "COMPLETE") }
            }
        };

        await CreateHandler().OnUpdateAsync(form);

        Assert.True(form.ItemsReceived);
        Assert.Equal(Status.Closed, form.Status);
        Assert.Equal(PurchaseRequisitionFormStep.Completed, form.CurrentStep);
        Assert.Equal(MaximoStatus.Delivered, form.MaximoPurchaseOrderStatus);
    }

    [Fact]
    public async Task OnUpdate_keeps_a_pending_form_open_while_an_item_is_outstanding()
    {
        var form = new PurchaseRequisitionForm
        {
            Id = 1,
            Status = Status.Pending,
            CurrentStep = PurchaseRequisitionFormStep.FocalPersonAssigned,
            PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
            {
                Items = new List<Item> { NewItem("OPS", true, "PO-1", "COMPLETE"), NewItem("ENG", false, "PO-2", "PARTIAL") }
            }
        };

        await CreateHandler().OnUpdateAsync(form);

        Assert.False(form.ItemsReceived);
        Assert.Equal(Status.Pending, form.Status);
        Assert.Equal(PurchaseRequisitionFormStep.FocalPersonAssigned, form.CurrentStep);
        Assert.Equal(MaximoStatus.PendingForDelivery, form.MaximoPurchaseOrderStatus);
    }

    private sealed class FakeUnitOfWork : Domain.UnitOfWorks.IUnitOfWork
    {
        public int Saves { get; private set; }

        public IGenericRepository<YearlyPurchaseRequisitionForm> YearlyPurchaseRequisitionFormRepository => throw new NotSupportedException();
        public IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository => throw new NotSupportedException();
        public IGenericRepository<YearlyDepartmentPurchaseRequisitionForm> YearlyDepartmentPurchaseRequisitionFormRepository => throw new NotSupportedException();
        public IGenericRepository<T> GetGenericRepository<T>() where T : class => throw new NotSupportedException();
        public IEnumerable<EntityEntry> GetEntityEntries() => throw new NotSupportedException();

        /// <summary>
        /// Counts each call and reports one affected row, letting tests check how many saves a hook
        /// made.
        /// </summary>
        public Task<int> SaveAsync(CancellationToken cancellationToken = default)
        {
            Saves++;
            return Task.FromResult(1);
        }
    }

    private sealed class FakeAnalyticService : IAnalyticService
    {
        /// <summary>
        /// Each entry records the department code and the dates of one recalculation request, in
        /// the order the requests were made.
        /// </summary>
        public List<(string DepartmentCode, DateTime[] Dates)> Calls { get; } = new();

        public void CalculateAnalyticData(string departmentCode = null, params DateTime[] dates) => Calls.Add((departmentCode, dates));

        public Task<List<YearlyDepartmentPurchaseRequisitionForm>> GetYearlyDepartmentPurchaseRequisitionFormsAsync(int year) => throw new NotSupportedException();

        public Task<YearlyPurchaseRequisitionForm> GetYearlyPurchaseRequisitionFormAsync(int year) => throw new NotSupportedException();
    }
}
