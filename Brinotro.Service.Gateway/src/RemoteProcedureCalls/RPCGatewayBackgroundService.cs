using Brinotro.Core.Domain.RemoteProcedureCalls;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Brinotro.Service.Gateway.RemoteProcedureCalls;

/// <summary>
/// RPC mode of the gateway: answers the requests on each service's RPC queue ("notification-api"
/// for "/Notification-api") by sending them on over HTTP to that service. While the broker cannot
/// be reached it logs and tries again.
/// </summary>
public class RPCGatewayBackgroundService : BackgroundService
{
    private static readonly TimeSpan RetryDelay = TimeSpan.FromSeconds(10);

    private readonly IRPCHttpServerSubscription _subscription;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IEnumerable<string> _queueNames;
    private readonly ILogger _logger;

    public RPCGatewayBackgroundService(IRPCHttpServerSubscription subscription, IHttpClientFactory httpClientFactory,
        IEnumerable<string> queueNames, ILogger<RPCGatewayBackgroundService> logger)
    {
        _subscription = subscription;
        _httpClientFactory = httpClientFactory;
        _queueNames = queueNames;
        _logger = logger;
    }

    /// <summary>
    /// The RPC queue of a service path base, which is also the name of its HTTP client.
    /// </summary>
    public static string QueueName(string pathBase) => pathBase.Trim('/').ToLowerInvariant();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        foreach (var queueName in _queueNames)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    var handler = new RPCHttpServerHandler(_httpClientFactory.CreateClient(queueName));
                    await _subscription.SubscribeAsync(queueName, handler.HandleAsync, stoppingToken);
                    _logger.LogInformation("RPC gateway listening. Queue={Queue}", queueName);
                    break;
                }
                catch (Exception exception) when (!stoppingToken.IsCancellationRequested)
                {
                    _logger.LogWarning(exception, "RPC gateway could not subscribe. Queue={Queue}; retrying in {Delay}s", queueName, RetryDelay.TotalSeconds);
                    await Task.Delay(RetryDelay, stoppingToken);
                }
            }
        }
    }
}
