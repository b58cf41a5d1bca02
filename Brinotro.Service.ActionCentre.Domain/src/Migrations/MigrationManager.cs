/*
 * Runs numbered migration steps at most once across service instances and records progress in a
 * single Receipt row. It reads the first receipt, or makes a new one at version -1, and stops if
 * that receipt is already up to date or another run began less than the buffer ago. Otherwise it
 * claims the run by saving InProgress, where a concurrency conflict means another instance won. It
 * then runs every step whose key is above the recorded version, each in its own scope, and stops
 * at the first failure. The finally block always saves the receipt's final state.
 */
using Brinotro.Service.ActionCentre.Domain.DbContexts;
using Brinotro.Service.ActionCentre.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http;

namespace Brinotro.Service.ActionCentre.Domain.Migrations;
public class MigrationManager : IMigrationManager
{
    private readonly IMigrationUnitOfWork migrationUnitOfWork;
    private readonly ILogger<MigrationManager> logger;
    private readonly IServiceProvider serviceProvider;
    private readonly ActionCentreMigrationDBContext actionCentreMigrationDBContext;
    /// <summary>
    /// After 600 seconds, which is 10 minutes, an InProgress receipt is treated as abandoned and
    /// the run is retried.
    /// </summary>
    private int BufferInSeconds = 600;

    public MigrationManager(
        IMigrationUnitOfWork migrationUnitOfWork,
        ILogger<MigrationManager> logger,
        IServiceProvider serviceProvider,
        ActionCentreMigrationDBContext actionCentreMigrationDBContext)
    {
        this.migrationUnitOfWork = migrationUnitOfWork;
        this.logger = logger;
        this.serviceProvider = serviceProvider;
        this.actionCentreMigrationDBContext = actionCentreMigrationDBContext;
    }

    /// <summary>
    /// Keys are migration versions and run in enumeration order. The last entry is treated as the
    /// newest version, so new steps go at the end with increasing keys.
    /// </summary>
    private static IDictionary<int, Func<IServiceProvider, Task<bool>>> Functions = new Dictionary<int, Func<IServiceProvider, Task<bool>>>()
        {
            { 0, CreateStatusHistoryMigration.MigrateAsync }
        };

    public async Task MigrateAsync()
    {
        // Creates the database and its schema if the database does not exist. If it already
        // exists, this does nothing.
        await this.actionCentreMigrationDBContext.Database.EnsureCreatedAsync();

        var receiptQuery = this.migrationUnitOfWork.ReceiptRepository.Get()
        .OrderBy(x => x.Id);

        // With no receipt yet, version -1 makes step 0 and every later step eligible.
        var receipt = await receiptQuery
            .FirstOrDefaultAsync() ?? new Receipt() { Message = "New", LastMigrationVersion = -1 };

        try
        {
            // An Id of 0 means the row is not yet stored. The identity value is assigned when it
            // is saved.
            if (receipt.Id == 0)
            {
                this.migrationUnitOfWork.ReceiptRepository.Insert(receipt);
            }

            // For example, a receipt at version 0 with key 0 as the last entry has nothing left to
            // run.
            if (receipt.LastMigrationVersion >= Functions.Last().Key)
            {
                logger.LogInformation("Nothing to migrate.");
                return;
            }

            if (receipt.MigrationStatus == MigrationStatus.InProgress)
            {
                // For example, a run that started at 12:00 blocks a new one at 12:05, but at 12:11
                // the start plus 600 seconds has passed, so the run is retried.
                if (receipt.StartMigrationTime.Add(TimeSpan.FromSeconds(BufferInSeconds)) > DateTime.UtcNow)
                {
                    logger.LogInformation("Migration is in progress.");
                    return;
                }
                else
                {
                    logger.LogInformation("Previous migration is expired. Retry.");
                }
            }

            receipt.MigrationStatus = MigrationStatus.InProgress;
            receipt.StartMigrationTime = DateTimeOffset.UtcNow;
            try
            {
                // Saving InProgress acts as the claim. If another instance changed the row after
                // it was read, the xmin token no longer matches and the update throws.
                await this.migrationUnitOfWork.SaveAsync();
            }
            catch (DbUpdateConcurrencyException ex)
            {
                logger.LogInformation(ex, "Migration is already processed by other instance.");
                foreach (var entry in ex.Entries)
                {
                    // Detaching the conflicting entries stops the finally block's save from
                    // replaying the stale update.
                    entry.State = EntityState.Detached;
                }

                return;
            }

            await this.migrationUnitOfWork.SaveAsync();

            foreach (var migration in Functions)
            {
                if (migration.Key > receipt.LastMigrationVersion)
                {
                    try
                    {
                        using var scope = serviceProvider.CreateScope();
                        // Each step gets its own scope, so the services it resolves are disposed
                        // before the next step runs.
                        var result = await migration.Value(scope.ServiceProvider);
                        if (result)
                        {
                            receipt.MigrationStatus = MigrationStatus.Success;
                            receipt.Message = string.Empty;
                            // The version advances after each successful step, so a later run
                            // resumes after the last step that succeeded.
                            receipt.LastMigrationVersion = migration.Key;
                        }
                        else
                        {
                            receipt.MigrationStatus = MigrationStatus.Fail;
                            // A false result stops the loop and leaves the version unchanged.
                            // Because the status is Fail rather than InProgress, the next run
                            // retries that step at once.
                            break;
                        }
                    }

                    catch (Exception ex)
                    {
                        logger.LogError(ex, nameof(this.MigrateAsync));
                        receipt.Message = ex.Message;
                        receipt.MigrationStatus = MigrationStatus.Fail;
                        break;
                    }
                }
            }

            // The end time is set whether the steps succeeded or failed.
            receipt.LastMigrationEndDateTime = DateTimeOffset.UtcNow;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, nameof(this.MigrateAsync));
            return;
        }

        finally
        {
            // This also runs after the early returns above, so for example a freshly inserted
            // receipt is still stored when there is nothing to migrate.
            await this.migrationUnitOfWork.SaveAsync();
        }
    }
}
