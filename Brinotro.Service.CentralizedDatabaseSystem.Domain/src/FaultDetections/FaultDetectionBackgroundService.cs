/*
 * Runs fault detection on a timer over consecutive time windows, keeping its progress in one
 * stored task record. ExecuteAsync calls DoWorkAsync in a loop, logs any failure and waits the
 * configured interval. Each pass opens its own scope and loads or creates the record. It then
 * either skips, because another pass holds it or the next window is not complete, or it marks the
 * record InProgress, runs detection for that window and advances NextReadingTimeStamp.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Diagnostics;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public class FaultDetectionBackgroundService : BackgroundService
{
    private readonly ILogger logger;
    private readonly IServiceProvider services;
    private readonly FaultDetectionConfigurations faultDetectionConfigurations;
    private readonly Helper helper;

    public FaultDetectionBackgroundService(ILogger<FaultDetectionBackgroundService> logger, IServiceProvider services, IOptions<FaultDetectionConfigurations> faultDetectionConfigurations, Helper helper)
    {
        this.logger = logger;
        this.services = services;
        // Options are read once here, so configuration changes made later are not seen by this
        // service.
        this.faultDetectionConfigurations = faultDetectionConfigurations.Value;
        this.helper = helper;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var activity = new Activity(nameof(ExecuteAsync)).Start();
        logger.LogInformation("Service={Service} Type={Type} Hosted Service running. BackgroundServiceInterval={Interval}",
            GetType().Name,
            GetType().Namespace,
            faultDetectionConfigurations.BackgroundServiceIntervalInMilliseconds
            );

        // Errors from DoWorkAsync are logged and the loop continues; on shutdown the delay throws
        // OperationCanceledException outside the try, which ends ExecuteAsync.
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                await DoWorkAsync(stoppingToken);
            }
            catch(Exception ex)
            {
                logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.",
                    GetType().Name,
                    GetType().Namespace
                );
            }
            //Wait before the next execution
            await Task.Delay(faultDetectionConfigurations.BackgroundServiceIntervalInMilliseconds, stoppingToken);
        }
    }

    private async Task DoWorkAsync(CancellationToken cancellationToken)
    {
        using var activity = new Activity(nameof(DoWorkAsync)).Start();
        logger.LogInformation("Service={Service} Type={Type} is working.",
            GetType().Name,
            GetType().Namespace);

        // A new scope each pass limits services resolved below to one pass; the outer finally
        // disposes it.
        var scope = services.CreateScope();

        try
        {
            var faultDetectionService = scope.ServiceProvider.GetRequiredService<IFaultDetectionService>();
            var faultDetectionTaskService = scope.ServiceProvider.GetRequiredService<IGenericService<FaultDetectionTask>>();
            var currentTime = DateTimeOffset.UtcNow;
            FaultDetectionTask task = new();
            var initialTimeStamp = faultDetectionConfigurations.InitialDetectionTimeStamp;
            // Seconds and the configured offset are dropped, e.g. 08:30:45+02:00 becomes
            // 08:30:00+00:00 before the helper call. This start is used only when no task record
            // exists yet.
            var detectionStart = helper.CalculateDateTimeWithTimezone(new DateTimeOffset(initialTimeStamp.Year, initialTimeStamp.Month, initialTimeStamp.Day, initialTimeStamp.Hour, initialTimeStamp.Minute, 0, TimeSpan.Zero));
            // Only a pass that runs detection leaves this true, so that only then the finally
            // block saves Pending and the advanced window; skips and failures write nothing.
            bool isResetStatus = true;

            try
            {
                // SingleOrDefaultAsync throws if more than one task record exists; that error is
                // logged and nothing is reset.
                task = await faultDetectionTaskService.Get().SingleOrDefaultAsync() ?? new()
                {
                    CreatedAt = currentTime,
                    LastUpdatedAt = currentTime,
                    LastProcessedAt = currentTime,
                    NextReadingTimeStamp = detectionStart,
                    Status = FaultDetectionTaskStatus.Pending
                };

                if (task.Status is FaultDetectionTaskStatus.InProgress)
                {
                    // An InProgress record counts as held only within BufferTimeInMinutes of
                    // LastProcessedAt; after that a later pass takes it over, so a failed pass
                    // gets retried.
                    if (currentTime < task.LastProcessedAt.AddMinutes(faultDetectionConfigurations.BufferTimeInMinutes))
                    {
                        logger.LogWarning("Service={Service} Type={Type} Method{Method} {Task} is processing.",
                            GetType().Name,
                            GetType().Namespace,
                            nameof(DoWorkAsync),
                            nameof(FaultDetectionTask)
                        );
                        isResetStatus = false;
                        return;
                    }
                }

                var startTimeStamp = task.NextReadingTimeStamp;
                var endTimeStamp = startTimeStamp.AddMinutes(faultDetectionConfigurations.TimeRangeDurationInMinutes);
                var timeDifference = currentTime.Subtract(endTimeStamp);

                // Runs only when now >= start + 2 × duration, e.g. with 15 minutes and start
                // 10:00, end is 10:15 and the pass waits until 10:30.
                if (timeDifference.TotalMinutes < faultDetectionConfigurations.TimeRangeDurationInMinutes)
                {
                    logger.LogInformation("Service={Service} Type={Type} Method{Method} {Task} is skipped.",
                        GetType().Name,
                        GetType().Namespace,
                        nameof(DoWorkAsync),
                        nameof(FaultDetectionTask)
                    );
                    isResetStatus = false;
                    return;
                }

                task.Status = FaultDetectionTaskStatus.InProgress;

                // A non-positive Id means a record created in memory above, so it is inserted; an
                // existing one gets a new LastProcessedAt, which restarts the buffer.
                if (task.Id <= default(long))
                {
                    await faultDetectionTaskService.InsertAsync(task);
                }
                else
                {
                    task.LastProcessedAt = DateTimeOffset.UtcNow;
                    task.LastUpdatedAt = DateTimeOffset.UtcNow;
                    task = await faultDetectionTaskService.UpdateAsync(task, task.Id);
                }

                // If detection throws, the window is not advanced and the record stays InProgress,
                // so the same window is tried again once the buffer passes.
                await faultDetectionService.ExecuteFaultDetectionAsync(startTimeStamp, endTimeStamp);

                // Set in memory only; the finally block saves it with the Pending status.
                task.NextReadingTimeStamp = endTimeStamp;

                logger.LogInformation("Service={Service} Type={Type} Method{Method} {Task} is done.",
                    GetType().Name,
                    GetType().Namespace,
                    nameof(DoWorkAsync),
                    nameof(FaultDetectionTask)
                );
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Service={Service} Type={Type} Method{Method} Error={Error}.",
                    GetType().Name,
                    GetType().Namespace,
                    nameof(DoWorkAsync),
                    ex.Message
                );

                isResetStatus = false;
            }
            finally
            {
                if (isResetStatus)
                {
                    task.Status = FaultDetectionTaskStatus.Pending;
                    task.LastUpdatedAt = DateTimeOffset.UtcNow;
                    await faultDetectionTaskService.UpdateAsync(task, task.Id);
                }
            }
        }
        finally
        {
            scope.Dispose();
        }
    }
}
