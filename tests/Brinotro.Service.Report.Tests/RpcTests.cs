/*
 * Sends an RPC request over RabbitMQ to the "report-api" queue and waits for the reply. It opens
 * its own channel with the service's IMessageQueueFactory and RabbitMQ configuration, and uses a
 * server-named reply queue. The request is matched to the reply through ReplyTo and CorrelationId.
 */
using System.Text;
using System.Text.Json;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Service.Report.Tests;

/// <summary>
/// A request queued on "report-api" is answered through the service's own pipeline.
/// </summary>
public class RpcTests : IClassFixture<ReportFactory>
{
    private readonly ReportFactory factory;

    public RpcTests(ReportFactory factory)
    {
        this.factory = factory;
    }

    [Fact]
    public async Task A_request_on_the_report_api_queue_is_answered()
    {
        // Creating a client starts the host, so the service's queue consumer is running before the
        // request is published.
        factory.CreateReportClient();
        var factoryOfChannels = factory.Services.GetRequiredService<IMessageQueueFactory>();
        await using var channel = await factoryOfChannels.CreateChannelAsync(factory.Services.GetRequiredService<IOptions<RabbitMQMessageQueueClientConfigurations>>().Value);
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        // RunContinuationsAsynchronously keeps the test's continuation off the consumer's delivery
        // callback.
        var reply = new TaskCompletionSource<RPCHttpResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
        var consumer = new AsyncEventingBasicConsumer(channel);
        consumer.ReceivedAsync += (_, delivery) =>
        {
            // TrySetResult ignores any later delivery instead of throwing.
            reply.TrySetResult(JsonSerializer.Deserialize<RPCHttpResponse>(delivery.Body.Span));
            return Task.CompletedTask;
        };
        await channel.BasicConsumeAsync(replyQueue, true, consumer);

        var request = new RPCHttpRequest { Method = "GET", Path = "/Report-api/health/ok" };
        // The empty exchange name is RabbitMQ's default exchange, which routes by queue name.
        await channel.BasicPublishAsync(string.Empty, "report-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = "1" }, JsonSerializer.SerializeToUtf8Bytes(request));

        // The wait throws a TimeoutException after 20 seconds without a reply.
        var response = await reply.Task.WaitAsync(TimeSpan.FromSeconds(20));
        Assert.Equal(200, response.StatusCode);
        Assert.Contains("Healthy", Encoding.UTF8.GetString(response.Body));
    }
}
