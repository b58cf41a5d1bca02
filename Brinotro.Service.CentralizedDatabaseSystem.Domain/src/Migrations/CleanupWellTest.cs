/*
 * Deletes every DailyRawWellTest record of type NonMPFM and then every DailyWellTest record of
 * that type, in batches, through one unit of work taken from the service provider. Each batch is
 * saved before the next query, so the same filter keeps finding rows until it returns none. After
 * both loops it logs completion and returns true.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class CleanupWellTest
{
    /// <summary>
    /// Rows fetched, deleted and saved per round trip. For example, 250 matching rows go in batches
    /// of 100, 100 and 50, and a fourth, empty query ends the loop.
    /// </summary>
    private const int batchCount = 100;
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var unitOfWork = serviceProvider.GetRequiredService<IUnitOfWork>();

        while (true)
        {
            var repo = unitOfWork.GetGenericRepository<DailyRawWellTest>();

            var records = await repo.Get()
                .Where(x => x.RawWellTestType == RawWellTestTypeEnum.NonMPFM)
                .OrderBy(x => x.Id)
                .Take(batchCount)
                .ToCollectionAsync();

            if (records.Count == 0)
                break;

            repo.Delete(records);
            // Saving here removes the batch from the store, so the next query, ordered by Id,
            // returns the rows that are left rather than the ones just deleted.
            await unitOfWork.SaveAsync();
        }


        while (true)
        {
            var repo = unitOfWork.GetGenericRepository<DailyWellTest>();

            var records = await repo.Get()
                .Where(x => x.RawWellTestType == RawWellTestTypeEnum.NonMPFM)
                .OrderBy(x => x.Id)
                .Take(batchCount)
                .ToCollectionAsync();

            if (records.Count == 0)
                break;

            repo.Delete(records);
            await unitOfWork.SaveAsync();
        }
        serviceProvider.GetRequiredService<ILogger<CleanupWellTest>>().LogInformation("CleanupWellTest completed.");
        return true;
    }
}
