using RabbitMQ.Client;

namespace Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;

/// <summary>
/// Hands out channels on one shared connection per broker; the connection is opened on first use
/// and recovers by itself after a loss.
/// </summary>
public interface IMessageQueueFactory
{
	Task<IChannel> CreateChannelAsync(RabbitMQMessageQueueClientConfigurations configurations, CancellationToken cancellationToken = default);
}
