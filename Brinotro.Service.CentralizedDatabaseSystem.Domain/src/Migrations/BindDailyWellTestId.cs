/*
 * Links well test records by setting DailyWellTestId on raw well tests and well test validations
 * to the Id of the DailyWellTest they belong to. Each DailyWellTest with a non-blank WellTestName
 * is visited in turn. For each one, matching raw tests and validations are queried through the
 * unit of work's generic repositories. Rows that are not yet bound receive the item's Id, blank
 * well names are filled in, and SaveAsync is called before the next item.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;
using Npgsql;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Brinotro.Core.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
    public class BindDailyWellTestId
    {
        public static async Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            var logger = serviceProvider.GetRequiredService<ILogger<BindDailyWellTestId>>();

            var configuration = serviceProvider.GetRequiredService<IConfiguration>();

            var unitOfWork = serviceProvider.GetRequiredService<IUnitOfWork>();

            var connectionString = configuration.GetConnectionString("Database");

            var connection = new NpgsqlConnection(connectionString);

            var dailyWellTests = unitOfWork.GetGenericRepository<DailyWellTest>();

            var dailyRawWellTests = unitOfWork.GetGenericRepository<DailyRawWellTest>();

            var wellTestValidations = unitOfWork.GetGenericRepository<WellTestValidation.WellTestValidation>();

            // Every DailyWellTest row is loaded into memory at once; the blank-name filter below
            // runs in memory, not in the database.
            var dailyWellTestsList = await dailyWellTests.Get().ToListAsync();

            foreach (var item in dailyWellTestsList.Where(x => !string.IsNullOrWhiteSpace(x.WellTestName))) { 
                
                logger.LogInformation("Migrating daily well test Item={@Item}", item);

                // Exact match: same date, well name, test name and test type.
                var relatedDailyRawWellTests = await dailyRawWellTests.Get()
                    .Where(x => x.Date == item.Date)
                    .Where(x => x.WellName == item.WellName)
                    .Where(x => x.WellTestName == item.WellTestName)
                    .Where(x => x.RawWellTestType == item.RawWellTestType)
                    .ToListAsync();

                // Wider lookup without the well name, used only to pick up raw rows that have
                // none.
                var find = (await dailyRawWellTests.Get()
                    .Where(x => x.Date == item.Date)
                    .Where(x => x.WellTestName == item.WellTestName)
                    .Where(x => x.RawWellTestType == item.RawWellTestType)
                    .ToListAsync());

                foreach (var dailywell in find) { 
                    // A row from the wider lookup is added only if it has no well name and its start
                    // time is not already present. Matching is by TestStartTime, not by row identity.
                    if(string.IsNullOrWhiteSpace(dailywell.WellName) && !relatedDailyRawWellTests.Any(x => x.TestStartTime == dailywell.TestStartTime))
                    {
                        relatedDailyRawWellTests.Add(dailywell);
                    }
                }

                // Validations are matched by date and test name only, without well name or test
                // type.
                var relatedWellTestValidations = await wellTestValidations.Get()
                        .Where(x => x.Date == item.Date)
                        .Where(x => x.WellTestName == item.WellTestName)
                        .ToListAsync();

                // Only rows whose DailyWellTestId is still null are bound, so rows already linked
                // keep their value. When two daily well tests share a date and test name, the one
                // visited first claims the unbound rows, provided its changes reached the database
                // at its save.
                relatedWellTestValidations.Where(x => x.DailyWellTestId is null)?.ToList()?.ForEach(x => x.DailyWellTestId = item.Id);
                
                relatedDailyRawWellTests.Where(x => x.DailyWellTestId is null)?.ToList()?.ForEach(x => x.DailyWellTestId = item.Id);
                
                // Fills in the well name on rows brought in by the wider lookup; for example, a
                // raw row with no WellName and TestStartTime 08:00 receives both the item's Id and
                // its WellName.
                relatedDailyRawWellTests.Where(x => string.IsNullOrWhiteSpace(x.WellName))?.ToList()?.ForEach(x => x.WellName = item.WellName);

                // SaveAsync is called inside the loop, once per visited item, after that item's
                // assignments.
                await unitOfWork.SaveAsync();
            }

            logger.LogInformation("BindDailyWellTestId completed.");

            // Returns true after every item has been visited; a failing query or save throws
            // instead.
            return true;
        }
    }

}
