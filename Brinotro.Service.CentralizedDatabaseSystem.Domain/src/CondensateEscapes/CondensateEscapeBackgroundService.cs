/*
 * Runs condensate escape detection over consecutive fixed-length time windows, one window per pass
 * of a hosted loop. ExecuteAsync calls DoWorkAsync with the current UTC time, logs any exception
 * and then waits the configured interval. DoWorkAsync opens its own scope to resolve the detection
 * service and the task store. The single task row carries the next window and a status. It is
 * marked InProgress and saved before detection, then set back to Pending and saved again
 * afterwards, whether detection returned or threw. The very first window starts at the configured
 * initial timestamp.
 */
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Diagnostics;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

/// <summary>
/// Polls on a fixed interval and runs condensate escape detection over one time window per pass,
/// keeping the progress in a single CondensateEscapeTask row (pattern of FaultDetectionBackgroundService).
/// </summary>
public class CondensateEscapeBackgroundService : BackgroundService
{
    private readonly ILogger logger;
    private readonly IServiceProvider services;
    private readonly CondensateEscapeConfigurations condensateEscapeConfigurations;
    private readonly Helper helper;

    public CondensateEscapeBackgroundService(ILogger<CondensateEscapeBackgroundService> logger, IServiceProvider services, IOptions<CondensateEscapeConfigurations> condensateEscapeConfigurations, Helper helper)
    {
        this.logger = logger;
        this.services = services;
        this.condensateEscapeConfigurations = condensateEscapeConfigurations.Value;
        this.helper = helper;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        logger.LogInformation("Service={Service} Type={Type} Hosted Service running. BackgroundServiceInterval={Interval}",
            GetType().Name, GetType().Namespace, condensateEscapeConfigurations.BackgroundServiceIntervalInMilliseconds);

        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                // Exceptions are caught here so the loop keeps running, and a failed pass is
                // simply retried after the next interval.
                await DoWorkAsync(DateTimeOffset.UtcNow);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Service={Service} Type={Type} Hosted Service is running into error.", GetType().Name, GetType().Namespace);
            }

            // The delay sits outside the try, so cancelling stoppingToken during the wait throws
            // out of the loop and ends the service.
            await Task.Delay(condensateEscapeConfigurations.BackgroundServiceIntervalInMilliseconds, stoppingToken);
        }
    }

    /// <summary>
    /// Runs the next window when it has fully passed; returns the window it ran, or null when it skipped.
    /// </summary>
    public async Task<(DateTimeOffset start, DateTimeOffset end)?> DoWorkAsync(DateTimeOffset currentTime)
    {
        using var activity = new Activity(nameof(DoWorkAsync)).Start();
        // A new scope per pass gives fresh scoped services, including the data context behind the
        // generic service, on every run.
        using var scope = services.CreateScope();
        var condensateEscapeService = scope.ServiceProvider.GetRequiredService<ICondensateEscapeService>();
        var taskService = scope.ServiceProvider.GetRequiredService<IGenericService<CondensateEscapeTask>>();

        var initialTimeStamp = condensateEscapeConfigurations.InitialDetectionTimeStamp;
        // Seconds and the configured offset are dropped before the helper's timezone calculation,
        // e.g. 10:15:42 at any offset becomes 10:15:00 at offset zero.
        var detectionStart = helper.CalculateDateTimeWithTimezone(new DateTimeOffset(initialTimeStamp.Year, initialTimeStamp.Month, initialTimeStamp.Day, initialTimeStamp.Hour, initialTimeStamp.Minute, 0, TimeSpan.Zero));

        // With no stored row, a Pending task is built in memory whose next window runs from
        // detectionStart for one duration. It is stored only once that window has passed. More
        // than one stored row makes SingleOrDefaultAsync throw.
        var task = await taskService.Get().SingleOrDefaultAsync() ?? new CondensateEscapeTask
        {
            LastRun = currentTime,
            StartDateTime = detectionStart,
            EndDateTime = detectionStart,
            NextStartDateTime = detectionStart,
            NextEndDateTime = detectionStart.AddMinutes(condensateEscapeConfigurations.TimeRangeDurationInMinutes),
            Status = CondensateEscapeTaskStatus.Pending
        };

        // An InProgress task younger than the buffer belongs to another run; an older one is taken over.
        if (task.Status == CondensateEscapeTaskStatus.InProgress && currentTime < task.LastRun.AddMinutes(condensateEscapeConfigurations.BufferTimeInMinutes))
        {
            logger.LogWarning("Method={Method} {Task} is processing.", nameof(DoWorkAsync), nameof(CondensateEscapeTask));
            return null;
        }

        // Null next fields fall back to the window right after the last completed one, e.g.
        // EndDateTime 10:00 with 15-minute windows gives 10:00 to 10:15.
        var startTime = task.NextStartDateTime ?? task.EndDateTime;
        var endTime = task.NextEndDateTime ?? startTime.AddMinutes(condensateEscapeConfigurations.TimeRangeDurationInMinutes);

        // The window must have fully elapsed, e.g. with end 10:15 and current time 10:12 the pass
        // is skipped and nothing is saved.
        if (endTime > currentTime)
        {
            logger.LogInformation("Method={Method} {Task} is skipped.", nameof(DoWorkAsync), nameof(CondensateEscapeTask));
            return null;
        }

        task.Status = CondensateEscapeTaskStatus.InProgress;
        task.LastRun = currentTime;
        // An Id not above zero means the row was built above and never stored. The returned entity
        // replaces the local one so that the update in finally uses the assigned Id.
        task = task.Id <= default(long) ? await taskService.InsertAsync(task) : await taskService.UpdateAsync(task, task.Id);

        try
        {
            var timeRangeUsed = await condensateEscapeService.ExecuteCondensateEscapeDetectionAsync(startTime, endTime);
            // Detection may report the range it actually used, and null means the requested
            // window. The next window starts at the used end, so consecutive windows neither
            // overlap nor leave gaps.
            var (usedStart, usedEnd) = timeRangeUsed ?? (startTime, endTime);

            task.StartDateTime = usedStart;
            task.EndDateTime = usedEnd;
            task.NextStartDateTime = usedEnd;
            task.NextEndDateTime = usedEnd.AddMinutes(condensateEscapeConfigurations.TimeRangeDurationInMinutes);
            return (usedStart, usedEnd);
        }
        finally
        {
            // After a failure the window is kept, so it is retried on the next pass.
            task.Status = CondensateEscapeTaskStatus.Pending;
            // On success this save also stores the advanced window. An exception from detection
            // still propagates after the save and reaches the handler in ExecuteAsync.
            await taskService.UpdateAsync(task, task.Id);
        }
    }
}
