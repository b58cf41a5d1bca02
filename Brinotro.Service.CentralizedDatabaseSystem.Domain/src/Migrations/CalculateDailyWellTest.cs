/*
 * Loads every DailyRawWellTest untracked in pages of 100 and keeps one per WellName,
 * RawWellTestType and Date. Each kept record is then sent back through UpdateAsync of the generic
 * service. Each update runs in its own dependency-injection scope with a freshly resolved service.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class CalculateDailyWellTest
{
	private const int batchCount = 100;
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var dailyRawWellTestService = serviceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>();

        var dailyRawWellTests = new List<DailyRawWellTest>();
        
        var skip = 0;
        int count;
        do
        {
           var collection = await dailyRawWellTestService.Get().AsNoTracking()
               .OrderBy(x => x.Id)
               .Skip(skip)
               .Take(batchCount)
               .ToCollectionAsync();
           
           // Deduplicating after each page keeps the list small; since rows arrive in Id order,
           // DistinctBy keeps the lowest Id for each key.
           dailyRawWellTests.AddRange(collection);
           dailyRawWellTests = dailyRawWellTests.DistinctBy(x => new
           {
               x.WellName, x.RawWellTestType, x.Date
           }).ToList();
           
            count = collection.Count;
            skip += batchCount;
        } while (count == batchCount);

        foreach (var dailyRawWellTest in dailyRawWellTests)
        {
            // A new scope per record gives each update its own service instance, which is disposed
            // when the iteration ends.
            using var scope = serviceProvider.CreateScope();
            await scope.ServiceProvider.GetRequiredService<IGenericService<DailyRawWellTest>>().UpdateAsync(dailyRawWellTest, dailyRawWellTest.Id);
        }
        
        var logger = serviceProvider.GetRequiredService<ILogger<DailyWellTestCreation>>();
        logger.LogInformation($"CalculateDailyWellTest completed.");
        return true;
    }

}
