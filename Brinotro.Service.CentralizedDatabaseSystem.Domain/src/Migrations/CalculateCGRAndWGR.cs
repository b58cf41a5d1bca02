/*
 * Recomputes rates in two paged passes over one unit of work. First every DailyRawWellTest is
 * passed to DailyRawWellTestHandler.CalculateRate and saved page by page. Then each DailyWellTest
 * takes the averaged CGR and WGR of the raw tests that share its Date and WellName. The raw pass
 * must run first, because the daily pass reads the values it saved.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

public class CalculateCGRAndWGR
{
	/// <summary>
	/// Page size for both passes; a page with fewer rows than this ends that pass.
	/// </summary>
	private const int batchCount = 100;
    public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
    {
        var unitOfWork = serviceProvider.GetRequiredService<IUnitOfWork>();

        var skip = 0;
        int count;
        do
        {
            // Ordering by Id keeps Skip and Take stable across pages; 250 rows give pages of 100,
            // 100 and 50, and the short page stops the loop.
            var batch = await unitOfWork
                .GetGenericRepository<DailyRawWellTest>() 
                .Get()
                .OrderBy(x => x.Id)
                .Skip(skip)
                .Take(batchCount)
				.ToCollectionAsync();

            var collection = batch;
            foreach (var entity in collection)
                DailyRawWellTestHandler.CalculateRate(entity);
            // Saved per page, so the averages in the second pass see the updated raw values.
            await unitOfWork.SaveAsync();

            count = collection.Count;
            skip += batchCount;
        } while (count == batchCount);

        skip = 0;
        do
        {
            var batch = await unitOfWork.GetGenericRepository<DailyWellTest>() 
                .Get()
                .OrderBy(x => x.Id)
                .Skip(skip)
                .Take(batchCount)
                .ToCollectionAsync();

            var collection = batch;
            foreach (var entity in collection)
            {
                // Averages CGR and WGR over the raw tests with this Date and WellName, using
                // DailyWellTest only as the result shape.
                var average = await unitOfWork
                    .GetGenericRepository<DailyRawWellTest>()
                    .Get()
                    .Where(x =>
                        x.Date == entity.Date
                        && x.WellName == entity.WellName).GroupBy(x => new
                    {
                        x.Date,
                        x.WellName
                    }).Select(x => new DailyWellTest
                    {
                        CGR = x.Average(xx => xx.CGR),
                        WGR = x.Average(xx => xx.WGR)
                    }).FirstOrDefaultAsync();
                // With no matching raw test, the entity keeps its current values.
                if (average == null)
                    continue;
                entity.CGR = average.CGR.Floor(1);
                entity.WGR = average.WGR.Floor(1);
            }
            
            await unitOfWork.SaveAsync();

            count = collection.Count;
            skip += batchCount;
        } while (count == batchCount);

        var logger = serviceProvider.GetRequiredService<ILogger<CalculateCGRAndWGR>>();
        logger.LogInformation("CalculateCGRAndWGR completed.");
        return true;
    }
}
