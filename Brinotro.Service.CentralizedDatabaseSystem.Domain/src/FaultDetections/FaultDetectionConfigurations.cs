/*
 * Settings object for the options pattern: the background service reads the initial window start,
 * loop interval, window length and in-progress buffer, but none of the email or environment
 * values.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections;

public class FaultDetectionConfigurations
{
    public DateTimeOffset InitialDetectionTimeStamp { get; set; }
    public int BackgroundServiceIntervalInMilliseconds { get; set; }
    public int TimeRangeDurationInMinutes { get; set; }
    public int BufferTimeInMinutes { get; set; }
    public string[] ReceipientEmails { get; set; } = default!;
    public string EmailRedirectionLink { get; set; } = default!;
    public string EmailTemplate { get; set; } = default!;
    public bool IsDisabled { get; set; }
    public bool IsDevEnvironment { get; set; }
}
