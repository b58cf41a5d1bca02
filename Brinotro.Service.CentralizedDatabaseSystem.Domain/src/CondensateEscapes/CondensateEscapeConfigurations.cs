namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes;

/// <summary>
/// Bound from options; same shape as FaultDetectionConfigurations. TimeRangeDurationInMinutes is the
/// length of each detection window.
/// </summary>
public class CondensateEscapeConfigurations
{
    public DateTimeOffset InitialDetectionTimeStamp { get; set; }
    public int BackgroundServiceIntervalInMilliseconds { get; set; }
    public int TimeRangeDurationInMinutes { get; set; }
    /// <summary>
    /// Minutes after LastRun during which an InProgress task blocks new runs.
    /// </summary>
    public int BufferTimeInMinutes { get; set; }
    public string[] ReceipientEmails { get; set; } = default!;
    public string EmailRedirectionLink { get; set; } = default!;
    public string EmailTemplate { get; set; } = default!;
    public bool IsDisabled { get; set; }
}
