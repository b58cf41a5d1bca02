/*
 * Answers requests arriving on a named RabbitMQ queue with bytes produced by a caller-supplied
 * callback. ConsumeRequestsAsync opens a channel from the factory with the injected RabbitMQ
 * settings, declares the queue, registers an async consumer and starts consuming. The handler then
 * uses that same channel both to publish replies and to acknowledge deliveries.
 */
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;

/// <summary>
/// Serves a request queue over RabbitMQ: each answer is published on the default exchange to the
/// request's ReplyTo queue with its CorrelationId.
/// </summary>
public class RabbitMQRequestReplyMessageQueue : IRequestReplyMessageQueue
{
	private readonly ILogger<RabbitMQRequestReplyMessageQueue> logger;
	private readonly RabbitMQMessageQueueClientConfigurations configurations;
	private readonly IMessageQueueFactory messageQueueFactory;

	public RabbitMQRequestReplyMessageQueue(ILogger<RabbitMQRequestReplyMessageQueue> logger, IOptions<RabbitMQMessageQueueClientConfigurations> configurations, IMessageQueueFactory messageQueueFactory)
	{
		this.logger = logger;
		this.configurations = configurations.Value;
		this.messageQueueFactory = messageQueueFactory;
	}

	public async Task ConsumeRequestsAsync(string queue, Func<byte[], CancellationToken, Task<byte[]>> onRequest, CancellationToken cancellationToken = default)
	{
		var channel = await messageQueueFactory.CreateChannelAsync(configurations, cancellationToken);
		await channel.QueueDeclareAsync(queue, durable: false, exclusive: false, autoDelete: false, cancellationToken: cancellationToken);

		var consumer = new AsyncEventingBasicConsumer(channel);
		consumer.ReceivedAsync += async (_, delivery) =>
		{
			try
			{
				var reply = await onRequest(delivery.Body.ToArray(), delivery.CancellationToken);
				var replyTo = delivery.BasicProperties.ReplyTo;
				// Without a ReplyTo the reply is computed but dropped, and the delivery is still
				// acknowledged.
				if (!string.IsNullOrEmpty(replyTo))
				{
					var properties = new BasicProperties { CorrelationId = delivery.BasicProperties.CorrelationId, ContentType = "application/json" };
					await channel.BasicPublishAsync(string.Empty, replyTo, false, properties, reply, delivery.CancellationToken);
				}
			}
			catch (Exception exception)
			{
				// The error is logged and swallowed, so the acknowledgement below still runs; a
				// failed request leaves the queue and is not redelivered.
				logger.LogError(exception, "Failed to answer request. Queue={Queue} CorrelationId={CorrelationId}", queue, delivery.BasicProperties.CorrelationId);
			}
			await channel.BasicAckAsync(delivery.DeliveryTag, false, delivery.CancellationToken);
		};
		// With autoAck off, each delivery stays unacknowledged until the handler acks it; this
		// method returns as soon as consuming starts.
		await channel.BasicConsumeAsync(queue, autoAck: false, consumer, cancellationToken);
	}
}
