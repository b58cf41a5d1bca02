/*
 * Runs numbered migration steps in key order and tracks progress in a single Receipt row.
 * MigrateAsync first ensures both databases exist and loads the lowest-Id receipt. It returns
 * early if every key is done or if another run started within the buffer. Otherwise it claims the
 * run by saving InProgress, and an xmin conflict means another instance got there first. It then
 * invokes each step above LastMigrationVersion in its own scope, advancing the receipt after each
 * success and stopping at the first false or exception, and the finally block saves the receipt.
 */
using Brinotro.Core.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
	public class MigrationManager : IMigrationManager
	{
		/// <summary>
		/// Keys are migration versions, added in ascending order; the manager treats
		/// Functions.Last() as the highest version and walks entries in this order, so a new step
		/// must be appended with the next key. A method listed under several keys runs once for
		/// each key.
		/// </summary>
		private static IDictionary<int, Func<IServiceProvider, Task<bool>>> Functions = new Dictionary<int, Func<IServiceProvider, Task<bool>>>()
		{
			[0] = DailyWellTestCreation.MigrateAsync,
			[1] = CalculateDailyWellTest.MigrateAsync,
			[2] = CleanupWellTest.MigrateAsync,
			[3] = Skip.MigrateAsync,
			[4] = CalculateCGRAndWGR.MigrateAsync,
			[5] = AlterDailyRawWellTest.MigrateAsync,
			[6] = AlterDailyWellTest.MigrateAsync,
			[7] = AlterWellTestValidation.MigrateAsync,
			[8] = AlterAcceptedWellTestValidation.MigrateAsync,
			[9] = AcceptedWellTestValidationAddColumn.MigrateAsync,
			[10] = DailyRawWellTestAddColumn.MigrateAsync,
			[11] = DailyWellTestAddColumn.MigrateAsync,
			[12] = WellTestValidationAddColumn.MigrateAsync,
			[13] = AcceptedWellTestValidationAddColumn.MigrateAsync,
			[14] = Skip.MigrateAsync,
			[15] = AcceptedWellTestValidationAddColumn.MigrateAsync,
			[16] = Skip.MigrateAsync,
			[17] = WellTestValidationAddColumn.MigrateAsync,
			[18] = AcceptedWellTestValidationAddColumn.MigrateAsync,
			[19] = Skip.MigrateAsync,
			[20] = WellTestValidationAddColumn.MigrateAsync,
			[21] = AcceptedWellTestValidationAddColumn.MigrateAsync,
			[22] = DailySummaryReportCumulativeTotalCreation.MigrateAsync,
			[23] = DailySummaryReportFlowAverageCreation.MigrateAsync,
			[24] = DailySummaryReportFlowWeightedAverageCreation.MigrateAsync,
			[25] = DailySummaryReportGasCompositionAverageCreation.MigrateAsync,
			[26] = DailySummaryReportGasCompositionAveragePercentageCreation.MigrateAsync,
			[27] = DailySummaryReportPeriodTotalCreation.MigrateAsync,
			[28] = DailySummaryReportTotalCompositionCalculationCreation.MigrateAsync,
			[29] = DailyRawWellTestAddDailyWellTestIdColumn.MigrateAsync,
			[30] = WellTestValidationAddDailyWellTestIdColumn.MigrateAsync,
			[31] = DailyRawWellTestAddIsExcludedValidation.MigrateAsync,
			[32] = BindDailyWellTestId.MigrateAsync,
			[33] = AddCalculatedCondyRateColumn.MigrateAsync,
			[34] = UpdateHL11WellName.MigrateAsync,
			[35] = BindDailyWellTestId.MigrateAsync,
			[36] = UpdateDailySaleColumnScale.MigrateAsync,
			[37] = BindDailyWellTestId.MigrateAsync,
			[38] = BindDailyWellTestId.MigrateAsync,
			[39] = DailyHIPFiscalMeteringReportCreation.MigrateAsync,
			[40] = DailyHIPFiscalMeteringReportColumnUpdate.MigrateAsync,
			[41] = DailyHIPFiscalMeteringReportSplitSectionToSeparateColumn.MigrateAsync,
			[42] = DailyHIPFiscalMeteringReportAddRemarkColumn.MigrateAsync,
			[43] = DailyHIPFiscalMeteringReportAddHIPLabReportColumn.MigrateAsync,
			[44] = DailyHIPFiscalMeteringReportAddEvaluationColumn.MigrateAsync,
			[45] = DailyHIPFiscalMeteringReportAddHIPLabReportTable.MigrateAsync,
			[46] = DailyHIPFiscalMeteringReportUpdateTable.MigrateAsync,
			[47] = DailySummaryReportTotalCompositionCalculationAddWorkspaceFileId.MigrateAsync,
			[48] = DailyHIPFiscalMeteringReportNotificationRecipientCreation.MigrateAsync,
			[49] = CondensateEscapeTaskCreation.MigrateAsync,
			[50] = CondensateMeteringEventCreation.MigrateAsync,
			[51] = CondensateEventAddAcknowledgementInfoColumn.MigrateAsync,
			[52] = CondensateMeteringEventAddIndexes.MigrateAsync,
			[53] = RecipientCreation.MigrateAsync,
			[54] = ConfigurationCreation.MigrateAsync,
			[55] = CreateTotalCumulativeMonthlyReservior.MigrateAsync,
			[56] = AddNewWellColumnsToAllocatedAndEstimatedWellProduction.MigrateAsync,
			[57] = CreateWellProductionCalculation.MigrateAsync,
			[58] = WellProductionCalculationMigration.MigrateAsync,
			[59] = WellNameMigration.MigrateAsync,
			[60] = UpdateHIPLabReportDateColumn.MigrateAsync,
			[61] = AlterDailyCiNalcoAndDailyInowacInjection.MigrateAsync,
			[62] = FaultDetectionUserConfigurationCreation.MigrateAsync,
			[63] = FaultDetectionTaskCreation.MigrateAsync,
			[64] = GasCompositionEventCreation.MigrateAsync,
			[65] = GasChromatographyAnomalyEventCreation.MigrateAsync,
			[66] = StreamDensitometerEventCreation.MigrateAsync,
			[67] = FaultDetectionUserConfigurationDataSeed.MigrateAsync,
			[68] = StreamDensitometerEventJsonIndexCreation.MigrateAsync,
			[69] = DailyRollsRoyceRB211EngineAdditionalParamMonitoringCreation.MigrateAsync,
			[70] = HL13WellNameMigration.MigrateAsync,
		};

		private readonly IMigrationUnitOfWork migrationUnitOfWork;
		private readonly ILogger<MigrationManager> logger;
		private readonly IServiceProvider serviceProvider;
		private readonly CentralizedDatabaseSystemMigrationDbContext centralizedDatabaseSystemMigrationDbContext;

		/// <summary>
		/// An InProgress receipt whose start time is more than 600 seconds (10 minutes) old counts
		/// as abandoned, and the run is retried.
		/// </summary>
		private int BufferInSeconds = 600;

		public MigrationManager(IMigrationUnitOfWork migrationUnitOfWork,
							 ILogger<MigrationManager> logger,
							 IServiceProvider serviceProvider,
							 CentralizedDatabaseSystemMigrationDbContext centralizedDatabaseSystemMigrationDbContext)
		{
			this.migrationUnitOfWork = migrationUnitOfWork;
			this.logger = logger;
			this.serviceProvider = serviceProvider;
			this.centralizedDatabaseSystemMigrationDbContext = centralizedDatabaseSystemMigrationDbContext;
		}

		public async Task MigrateAsync()
		{
			await centralizedDatabaseSystemMigrationDbContext.Database.EnsureCreatedAsync();

			// A new main database gets the current model's schema; the steps below then run against it.
			using (var scope = serviceProvider.CreateScope())
			{
				await scope.ServiceProvider.GetRequiredService<CentralizedDatabaseSystemDbContext>().Database.EnsureCreatedAsync();
			}

			// With no receipt row yet, a new one starts at version -1, so every key from 0 upward
			// is pending.
			var receipt = await EntityFrameworkQueryableExtensions.FirstOrDefaultAsync(migrationUnitOfWork.ReceiptRepository.Get().OrderBy(x => x.Id)) ?? new Receipt() { Message = "New", LastMigrationVersion = -1 };

			try
			{
				// An Id of 0 means the receipt has never been stored; inserting it lets the next
				// SaveAsync create the row.
				if (receipt.Id == 0)
				{
					migrationUnitOfWork.ReceiptRepository.Insert(receipt);
				}

				// Example: with 70 as the last key, a receipt at 70 or higher has nothing left to
				// run.
				if (receipt.LastMigrationVersion >= Functions.Last().Key)
				{
					logger.LogInformation("Nothing to migrate.");

					return;
				}

				if (receipt.MigrationStatus == MigrationStatus.InProgress)
				{
					// Example: a run that started at 12:00 UTC blocks others until 12:10; a check
					// at 12:05 returns here, while one at 12:11 logs and retries.
					if (receipt.StartMigrationTime.Add(TimeSpan.FromSeconds(BufferInSeconds)) > DateTime.UtcNow)
					{
						logger.LogInformation("Migration is in progress.");

						return;
					}

					logger.LogInformation("Previous migration is expired. Retry.");
				}

				// Saving this change is the claim on the run: the xmin token makes the update fail
				// if another instance changed the row after this one read it.
				receipt.MigrationStatus = MigrationStatus.InProgress;
				receipt.StartMigrationTime = DateTimeOffset.UtcNow;

				try
				{
					await migrationUnitOfWork.SaveAsync();
				}
				catch (DbUpdateConcurrencyException ex)
				{
					// The stale receipt is left as stored, so the SaveAsync in finally writes nothing.
					foreach (var entry in migrationUnitOfWork.GetEntityEntries())
						entry.State = EntityState.Unchanged;
					logger.LogInformation(ex, "Migration is already processed by other instance.");

					return;
				}

				await migrationUnitOfWork.SaveAsync();

				foreach (var migration in Functions)
				{
					// Example: a receipt at version 65 runs keys 66 to 70 only.
					if (migration.Key > receipt.LastMigrationVersion)
					{
						try
						{
							// Each step gets a fresh scope, so the scoped services it resolves are
							// not shared with other steps.
							using (var scope = serviceProvider.CreateScope())
							{
								// Progress is kept in memory here and written only by the
								// SaveAsync in finally.
								if (await migration.Value.Invoke(scope.ServiceProvider))
								{
									receipt.MigrationStatus = MigrationStatus.Success;

									receipt.Message = string.Empty;
									receipt.LastMigrationVersion = migration.Key;
								}
								else
								{
									// LastMigrationVersion stays at the last successful key, so
									// the next run starts again at this failed step.
									receipt.MigrationStatus = MigrationStatus.Fail;
									break;
								}
							}
						}
						catch (Exception ex)
						{
							logger.LogError(ex, "MigrateAsync");

							// The exception text is stored on the receipt and the loop stops;
							// later keys wait for the next run.
							receipt.Message = ex.Message;
							receipt.MigrationStatus = MigrationStatus.Fail;
							break;
						}
					}
				}

				// The end time is set whether the loop finished or stopped at a failure.
				receipt.LastMigrationEndDateTime = DateTimeOffset.UtcNow;

			}
			catch (Exception ex)
			{
				// Returning here still runs the finally block, so whatever state the receipt holds
				// is saved.
				logger.LogError(ex, "MigrateAsync");


				return;
			}
			finally
			{
				// Runs on every exit path, including the early returns, and persists the receipt's
				// final status, version, message and times.
				await migrationUnitOfWork.SaveAsync();
			}
		}
	}
}
