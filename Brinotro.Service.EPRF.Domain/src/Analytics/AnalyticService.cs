/*
 * Computes purchase requisition analytics and caches the results, rolling counts up from day to
 * month to year, either for all departments or for one department code. The two read methods serve
 * yearly data from an in-memory cache for one hour and load it in a fresh dependency injection
 * scope on a miss. CalculateAnalyticData works in the background with retries. For each distinct
 * year in the given dates it loads or creates the yearly record with its month and day slots,
 * recomputes the matching days from raw forms, then re-sums the touched months and the whole year.
 * It then refreshes or evicts cache entries and saves once at the end. The order matters because
 * months are sums of days and the year is a sum of months.
 */
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using Brinotro.Service.EPRF.Domain.UnitOfWorks;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Polly;

using PurchaseRequisitionForm = Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm;

namespace Brinotro.Service.EPRF.Domain.Analytics;

public class AnalyticService : IAnalyticService
{
    /// <summary>
    /// Number of retries after the first failure, so the calculation runs at most four times in
    /// all.
    /// </summary>
    private const int RetryLimit = 3;
    /// <summary>
    /// Lifetime in hours for both the read-side cache entries and the whole-company entry written
    /// back after a recalculation.
    /// </summary>
    private const int CacheHour = 1;

    /// <summary>
    /// Kept instead of a unit of work so each operation creates its own scope; the background work
    /// in CalculateAnalyticData keeps running after that method returns, so it cannot use a scope
    /// owned by the caller.
    /// </summary>
    private readonly IServiceProvider serviceProvider;
    private readonly ILogger logger;
    private readonly IMemoryCache memoryCache;

    public AnalyticService(IServiceProvider serviceProvider, ILogger<AnalyticService> logger, IMemoryCache memoryCache)
    {
        this.serviceProvider = serviceProvider;
        this.logger = logger;
        this.memoryCache = memoryCache;
    }

    /// <summary>
    /// The cache key is the int year. On a miss it caches whatever the query returns for an hour, a
    /// null included. A year with no row therefore reads as null until the entry expires or
    /// CalculateAnalyticData overwrites it.
    /// </summary>
    public Task<YearlyPurchaseRequisitionForm> GetYearlyPurchaseRequisitionFormAsync(int year) => memoryCache.GetOrCreateAsync(year, async entry =>
    {
        entry.AbsoluteExpirationRelativeToNow = TimeSpan.FromHours(CacheHour);

        using var scope = serviceProvider.CreateScope();

        return await scope.ServiceProvider.GetRequiredService<IUnitOfWork>()
             .YearlyPurchaseRequisitionFormRepository.Get().Where(x => x.Year == year).FirstOrDefaultAsync();
    });

    /// <summary>
    /// The string key prefix keeps department lists apart from the int-keyed whole-company entries.
    /// CalculateAnalyticData removes this key for every year it recalculates.
    /// </summary>
    public Task<List<YearlyDepartmentPurchaseRequisitionForm>> GetYearlyDepartmentPurchaseRequisitionFormsAsync(int year) => memoryCache.GetOrCreateAsync($"department{year}", async entry =>
    {
        entry.AbsoluteExpirationRelativeToNow = TimeSpan.FromHours(CacheHour);

        using var scope = serviceProvider.CreateScope();

        return await scope.ServiceProvider.GetRequiredService<IUnitOfWork>()
                    .YearlyDepartmentPurchaseRequisitionFormRepository.Get().Where(x => x.Year == year).ToListAsync();
    });

    /// <summary>
    /// The Task.Run result is not awaited, so the call returns at once and the caller sees no
    /// exceptions; failures only reach the log through the retry callback. A null or empty
    /// departmentCode selects whole-company totals. With no dates there are no years, so only the
    /// final save runs.
    /// </summary>
    public void CalculateAnalyticData(string departmentCode = null, params DateTime[] dates)
    {
        // Each retry runs the whole delegate again, including a new scope and unit of work, so an
        // attempt starts from freshly loaded data rather than from the entities of a failed one.
        Task.Run(() => Policy
             .Handle<Exception>()
             .RetryAsync(RetryLimit, (exception, retryCount, context) => logger.LogError(exception, "Error in {Method}. Retry={RetryCount}", nameof(CalculateAnalyticData), retryCount))
             .ExecuteAsync(async () =>
             {
                 using var scope = serviceProvider.CreateScope();

                 var unitOfWork = scope.ServiceProvider.GetRequiredService<IUnitOfWork>();

                 // Example: dates 2023-03-05, 2023-03-06 and 2024-01-01 give the years 2023 and
                 // 2024.
                 var years = dates.Select(x => x.Year).Distinct();

                 // Loads the existing yearly records for all requested years in one query. The
                 // ternary picks the whole-company repository or the department repository
                 // filtered by code, and the cast lets the loop below treat both kinds alike.
                 var yearlyPurchaseRequisitionForms = (string.IsNullOrEmpty(departmentCode)
                     ? (IEnumerable<IYearlyPurchaseRequisitionForm>)await unitOfWork.YearlyPurchaseRequisitionFormRepository.Get().Where(x => years.Contains(x.Year)).ToListAsync()
                     : await unitOfWork.YearlyDepartmentPurchaseRequisitionFormRepository.Get().Where(x => x.DepartmentCode == departmentCode).Where(x => years.Contains(x.Year)).ToListAsync()).Cast<IYearlyPurchaseRequisitionForm>().ToList();

                 foreach (var year in years)
                 {
                     logger.LogInformation("CalculateAnalyticData. DepartmentCode={DepartmentCode} Year={Year}", departmentCode, year);

                     var yearlyPurchaseRequisitionForm = yearlyPurchaseRequisitionForms.Where(x => x.Year == year).FirstOrDefault();

                     // A year with no record gets a new one dated January 1 with empty lists. It
                     // is registered for insert first and then filled with slots.
                     if (yearlyPurchaseRequisitionForm is null)
                     {
                         if (string.IsNullOrEmpty(departmentCode))
                         {
                             yearlyPurchaseRequisitionForm = new YearlyPurchaseRequisitionForm
                             {
                                 Year = year,
                                 Date = new DateTime(year, 01, 01),
                                 MonthlyPurchaseRequisitionForms = new List<MonthlyPurchaseRequisitionForm>(),
                                 DailyPurchaseRequisitionForms = new List<DailyPurchaseRequisitionForm>()
                             };

                             unitOfWork.YearlyPurchaseRequisitionFormRepository.Insert(yearlyPurchaseRequisitionForm as YearlyPurchaseRequisitionForm);
                         }
                         else
                         {
                             yearlyPurchaseRequisitionForm = new YearlyDepartmentPurchaseRequisitionForm
                             {
                                 Year = year,
                                 DepartmentCode = departmentCode,
                                 Date = new DateTime(year, 01, 01),
                                 MonthlyPurchaseRequisitionForms = new List<MonthlyPurchaseRequisitionForm>(),
                                 DailyPurchaseRequisitionForms = new List<DailyPurchaseRequisitionForm>()
                             };

                             unitOfWork.YearlyDepartmentPurchaseRequisitionFormRepository.Insert(yearlyPurchaseRequisitionForm as YearlyDepartmentPurchaseRequisitionForm);
                         }

                         // Slots are made only for new records: 12 monthly slots plus one daily
                         // slot per calendar day, for example 366 daily slots for 2024 and 365 for
                         // 2023. Existing records keep the slots they already have.
                         for (var month = 1; month <= 12; month++)
                         {
                             yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Add(new MonthlyPurchaseRequisitionForm
                             {
                                 Date = new DateTime(year, month, 1)
                             });

                             for (var day = 1; day <= DateTime.DaysInMonth(year, month); day++)
                             {
                                 yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Add(new DailyPurchaseRequisitionForm
                                 {
                                     Date = new DateTime(year, month, day)
                                 });
                             }
                         }
                     }

                     var months = new List<int>();

                     // Walks every given date, not just this year's. Dates from other years match
                     // no slot, and because matching uses exact DateTime equality against midnight
                     // slot dates, a date carrying a time of day also matches nothing and is
                     // skipped.
                     foreach (var date in dates)
                     {
                         var dailyPurchaseRequisitionForm = yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Where(x => x.Date == date).FirstOrDefault();

                         if (dailyPurchaseRequisitionForm != null)
                         {
                             // The day is recomputed from raw forms before any month is summed,
                             // because the month totals read these daily details.
                             await CalculateDailyPurchaseRequisitionFormAsync(unitOfWork, dailyPurchaseRequisitionForm, departmentCode);

                             months.Add(dailyPurchaseRequisitionForm.Date.Month);
                         }
                     }

                     // Each touched month is recalculated once; for example, March 5 and March 6
                     // both yield month 3.
                     months = months.Distinct().ToList();

                     foreach (var month in months)
                     {
                         // The month is re-summed from all of its daily slots, not only the
                         // changed ones, so untouched days still count toward it.
                         CalculateMonthlyPurchaseRequisitionForm(yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Where(x => x.Date.Month == month).FirstOrDefault(), yearlyPurchaseRequisitionForm);
                     }

                     // The year is always re-summed from all twelve months after the touched
                     // months are updated.
                     CalculateYearlyPurchaseRequisitionForm(yearlyPurchaseRequisitionForm);

                     // Replaces both collections with List copies of their current contents before
                     // the record goes into the cache.
                     yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms = yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.ToList();
                     yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms = yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.ToList();

                     // Only whole-company records are written back under the int key, which
                     // replaces a stale or null entry. Department lists are evicted instead, so
                     // the next read reloads them. The cache is updated before SaveAsync runs.
                     if (yearlyPurchaseRequisitionForm is YearlyPurchaseRequisitionForm)
                     {
                         memoryCache.Set(year, yearlyPurchaseRequisitionForm, TimeSpan.FromHours(CacheHour));
                     }

                     memoryCache.Remove($"department{year}");
                 }

                 // One save covers every year. If it throws, the retry repeats the whole
                 // calculation.
                 await unitOfWork.SaveAsync();
             }));
    }

    /// <summary>
    /// Filters the year's daily slots by month number and sums the created, required and target
    /// delivery details separately. The month number is enough to match because all slots in one
    /// record share a year.
    /// </summary>
    private static void CalculateMonthlyPurchaseRequisitionForm(MonthlyPurchaseRequisitionForm monthlyPurchaseRequisitionForm, IYearlyPurchaseRequisitionForm yearlyPurchaseRequisitionForm)
    {
        CalculateAnalyticDetail(
            monthlyPurchaseRequisitionForm.CreatedDetail,
            yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Where(x => x.Date.Month == monthlyPurchaseRequisitionForm.Date.Month).Select(x => x.CreatedDetail).ToList());

        CalculateAnalyticDetail(
            monthlyPurchaseRequisitionForm.RequiredDetail,
            yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Where(x => x.Date.Month == monthlyPurchaseRequisitionForm.Date.Month).Select(x => x.RequiredDetail).ToList());

        CalculateAnalyticDetail(
            monthlyPurchaseRequisitionForm.TargetDeliveryDetail,
            yearlyPurchaseRequisitionForm.DailyPurchaseRequisitionForms.Where(x => x.Date.Month == monthlyPurchaseRequisitionForm.Date.Month).Select(x => x.TargetDeliveryDetail).ToList());
    }

    /// <summary>
    /// Sums each detail kind over the monthly slots, so the months must be up to date first.
    /// </summary>
    private static void CalculateYearlyPurchaseRequisitionForm(IYearlyPurchaseRequisitionForm yearlyPurchaseRequisitionForm)
    {
        CalculateAnalyticDetail(
            yearlyPurchaseRequisitionForm.CreatedDetail,
            yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Select(x => x.CreatedDetail).ToList());

        CalculateAnalyticDetail(
            yearlyPurchaseRequisitionForm.RequiredDetail,
            yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Select(x => x.RequiredDetail).ToList());

        CalculateAnalyticDetail(
            yearlyPurchaseRequisitionForm.TargetDeliveryDetail,
            yearlyPurchaseRequisitionForm.MonthlyPurchaseRequisitionForms.Select(x => x.TargetDeliveryDetail).ToList());
    }

    /// <summary>
    /// new DateTimeOffset(DateTime) reads a date whose Kind is not Utc as local time. The window
    /// therefore runs from local midnight to the next local midnight and is then converted to UTC
    /// for the query. For example, at +07:00, 2024-03-05 becomes 2024-03-04T17:00Z up to, but not
    /// including, 2024-03-05T17:00Z.
    /// </summary>
    private static async Task CalculateDailyPurchaseRequisitionFormAsync(IUnitOfWork unitOfWork, DailyPurchaseRequisitionForm dailyPurchaseRequisitionForm, string departmentCode = null)
    {
        var startDateTime = new DateTimeOffset(dailyPurchaseRequisitionForm.Date);
        var endDateTime = startDateTime.AddDays(1);

        startDateTime = startDateTime.ToUniversalTime();
        endDateTime = endDateTime.ToUniversalTime();

        // One query fetches every form with any of its three timestamps inside the day, and the
        // forms are then split in memory. A single form can count in several details. The
        // department filter is applied in memory, so forms of all departments are loaded.
        var purchaseRequisitionForms = await unitOfWork.PurchaseRequisitionFormRepository.Get()
            .Where(x => (x.CreatedDateTime >= startDateTime && x.CreatedDateTime < endDateTime) || (x.RequiredDateTime >= startDateTime && x.RequiredDateTime < endDateTime) || (x.TargetDeliveryDateTime >= startDateTime && x.TargetDeliveryDateTime < endDateTime))
            .ToListAsync();

        // A form counts for a department when its DepartmentCodes contains the code, so a form
        // listing several departments counts toward each of them.
        CalculateAnalyticDetail(dailyPurchaseRequisitionForm.CreatedDetail,
            purchaseRequisitionForms.Where(x => x.CreatedDateTime >= startDateTime && x.CreatedDateTime < endDateTime).Where(x => string.IsNullOrEmpty(departmentCode) || x.DepartmentCodes.Contains(departmentCode)).ToList());

        CalculateAnalyticDetail(dailyPurchaseRequisitionForm.RequiredDetail,
            purchaseRequisitionForms.Where(x => x.RequiredDateTime >= startDateTime && x.RequiredDateTime < endDateTime).Where(x => string.IsNullOrEmpty(departmentCode) || x.DepartmentCodes.Contains(departmentCode)).ToList());

        CalculateAnalyticDetail(dailyPurchaseRequisitionForm.TargetDeliveryDetail,
            purchaseRequisitionForms.Where(x => x.TargetDeliveryDateTime >= startDateTime && x.TargetDeliveryDateTime < endDateTime).Where(x => string.IsNullOrEmpty(departmentCode) || x.DepartmentCodes.Contains(departmentCode)).ToList());
    }

    /// <summary>
    /// Counts raw forms. The lists are replaced rather than merged, so a recalculation overwrites
    /// old values. Every enum value gets a row, even with a zero count, so each detail carries the
    /// full set of status rows that the summing overload adds up.
    /// </summary>
    private static void CalculateAnalyticDetail(AnalyticDetail analyticDetail, ICollection<PurchaseRequisitionForm> purchaseRequisitionForms)
    {
        analyticDetail.Count = purchaseRequisitionForms.Count;
        analyticDetail.ExceedRequiredDateCount = purchaseRequisitionForms.Where(x => x.IsExceedRequiredDate).Count();

        analyticDetail.Statuses = new List<AnalyticDetailStatus>();
        analyticDetail.ApprovalStatuses = new List<AnalyticDetailApprovalStatus>();
        analyticDetail.MaximoStatuses = new List<MaximoPurchaseOrderStatusAnalyticDetail>();

        foreach (Status status in Enum.GetValues(typeof(Status)))
        {
            var count = purchaseRequisitionForms.Where(x => x.Status == status).Count();

            analyticDetail.Statuses.Add(new AnalyticDetailStatus { Status = status, Count = count });
        }

        foreach (ApprovalStatus status in Enum.GetValues(typeof(ApprovalStatus)))
        {
            var count = purchaseRequisitionForms.Where(x => x.ApprovalStatus == status).Count();

            analyticDetail.ApprovalStatuses.Add(new AnalyticDetailApprovalStatus { ApprovalStatus = status, Count = count });
        }

        foreach (MaximoStatus status in Enum.GetValues(typeof(MaximoStatus)))
        {
            var count = 0;

            // OnGoing is derived rather than stored: it counts forms in PendingForDelivery that
            // have at least one item with a non-empty Maximo purchase order number. Such a form is
            // therefore counted under both PendingForDelivery and OnGoing.
            if (status == MaximoStatus.OnGoing)
            {
                count = purchaseRequisitionForms
                    .Where(x => x.MaximoPurchaseOrderStatus == MaximoStatus.PendingForDelivery)
                    .Where(x => x.PurchaseRequisitionFormDetail.Items.Any(o => !string.IsNullOrEmpty(o.MaximoPurchaseOrderNumber)))
                    .Count();
            }
            else
            {
                count = purchaseRequisitionForms.Where(x => x.MaximoPurchaseOrderStatus == status).Count();
            }

            analyticDetail.MaximoStatuses.Add(new MaximoPurchaseOrderStatusAnalyticDetail { Status = status, Count = count });
        }
    }

    /// <summary>
    /// Adds up child details. For each enum value it sums the matching rows across all children;
    /// for example, three days with counts 2, 0 and 1 for one status give 3. A child without a row
    /// for a value adds nothing.
    /// </summary>
    private static void CalculateAnalyticDetail(AnalyticDetail analyticDetail, ICollection<AnalyticDetail> dailyAnalyticDetails)
    {
        analyticDetail.Count = dailyAnalyticDetails.Sum(x => x.Count);
        analyticDetail.ExceedRequiredDateCount = dailyAnalyticDetails.Sum(x => x.ExceedRequiredDateCount);

        analyticDetail.Statuses = new List<AnalyticDetailStatus>();
        analyticDetail.ApprovalStatuses = new List<AnalyticDetailApprovalStatus>();
        analyticDetail.MaximoStatuses = new List<MaximoPurchaseOrderStatusAnalyticDetail>();

        foreach (Status status in Enum.GetValues(typeof(Status)))
        {
            var count = dailyAnalyticDetails.SelectMany(x => x.Statuses).Where(x => x.Status == status).Sum(x => x.Count);

            analyticDetail.Statuses.Add(new AnalyticDetailStatus { Status = status, Count = count });
        }

        foreach (ApprovalStatus status in Enum.GetValues(typeof(ApprovalStatus)))
        {
            var count = dailyAnalyticDetails.SelectMany(x => x.ApprovalStatuses).Where(x => x.ApprovalStatus == status).Sum(x => x.Count);

            analyticDetail.ApprovalStatuses.Add(new AnalyticDetailApprovalStatus { ApprovalStatus = status, Count = count });
        }

        foreach (MaximoStatus status in Enum.GetValues(typeof(MaximoStatus)))
        {
            var count = dailyAnalyticDetails.SelectMany(x => x.MaximoStatuses).Where(x => x.Status == status).Sum(x => x.Count);

            analyticDetail.MaximoStatuses.Add(new MaximoPurchaseOrderStatusAnalyticDetail { Status = status, Count = count });
        }
    }
}
