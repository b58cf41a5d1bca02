/*
 * Publishes and consumes JSON messages over RabbitMQ topic exchanges. The typed client keeps one
 * publish channel, opened on first use from the shared factory and replaced when found closed, and
 * a semaphore lets only one publish use it at a time. Both clients consume through
 * RabbitMQSubscriber, which opens a separate channel per subscription, declares and binds the
 * queue, and acknowledges each delivery manually. All serialization uses the options in
 * RabbitMQMessageQueueJson, so publishers and subscribers agree on casing and on how cycles are
 * handled.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;

/// <summary>
/// Messages travel as JSON on durable topic exchanges. Publishing logs a failure instead of
/// throwing, so a missing broker never fails the caller; subscribing throws when the broker cannot
/// be reached, so the caller can try again.
/// </summary>
public class RabbitMQMessageQueueClient<T> : IMessageQueueClient<T>
{
	private readonly ILogger logger;
	private readonly RabbitMQMessageQueueClientConfigurations configurations;
	private readonly IMessageQueueFactory messageQueueFactory;
	/// <summary>
	/// Lets only one publish at a time check, open or use publishChannel, so two concurrent calls
	/// cannot both open a channel or publish on it at once.
	/// </summary>
	private readonly SemaphoreSlim publishLock = new(1, 1);
	private IChannel? publishChannel;

	public RabbitMQMessageQueueClient(ILogger<RabbitMQMessageQueueClient<T>> logger, IOptions<RabbitMQMessageQueueClientConfigurations> configurations, IMessageQueueFactory messageQueueFactory)
	{
		this.logger = logger;
		this.configurations = configurations.Value;
		this.messageQueueFactory = messageQueueFactory;
	}

	public async Task PublishAsync(T message, string exchange, string? routingKey = null, CancellationToken cancellationToken = default)
	{
		// Without an explicit routing key the runtime type name is used, and T's name is used for
		// a null message. For example, publishing an OrderCreated through a client of its base
		// type routes with "OrderCreated".
		routingKey ??= message?.GetType().Name ?? typeof(T).Name;
		try
		{
			// Serializing as object writes the properties of the runtime type, not only those
			// declared on T.
			var body = JsonSerializer.SerializeToUtf8Bytes<object?>(message, RabbitMQMessageQueueJson.Options);
			await publishLock.WaitAsync(cancellationToken);
			try
			{
				// Matches both a null channel and a closed one, so a fresh channel is opened
				// before use in either case.
				if (publishChannel is not { IsOpen: true })
					publishChannel = await messageQueueFactory.CreateChannelAsync(configurations, cancellationToken);
				// The exchange is declared on every publish so it exists before the message is
				// sent. Repeating the declaration with the same settings changes nothing on the
				// broker.
				await publishChannel.ExchangeDeclareAsync(exchange, ExchangeType.Topic, durable: true, autoDelete: false, cancellationToken: cancellationToken);
				// Persistent delivery lets messages in durable queues survive a broker restart.
				// Type carries the declared type name, not the runtime one.
				var properties = new BasicProperties { ContentType = "application/json", DeliveryMode = DeliveryModes.Persistent, Type = typeof(T).Name };
				// mandatory is false, so the broker silently drops a message that matches no bound
				// queue.
				await publishChannel.BasicPublishAsync(exchange, routingKey, false, properties, body, cancellationToken);
			}
			finally
			{
				publishLock.Release();
			}
			logger.LogDebug("Published message. Exchange={Exchange} RoutingKey={RoutingKey}", exchange, routingKey);
		}
		catch (Exception exception)
		{
			// Every failure is logged here and not rethrown, including serialization errors and
			// cancellation while waiting for the lock.
			logger.LogError(exception, "Failed to publish message. Exchange={Exchange} RoutingKey={RoutingKey}", exchange, routingKey);
		}
	}

	/// <summary>
	/// Uses a durable queue that outlives this consumer and can be shared by several consumers.
	/// </summary>
	public Task SubscribeAsync(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default)
		=> RabbitMQSubscriber.SubscribeAsync(logger, messageQueueFactory, configurations, queue, onMessage, exchange, routingKey, false, cancellationToken);

	/// <summary>
	/// Uses a queue that only this connection can use, which the broker deletes once it is no
	/// longer in use.
	/// </summary>
	public Task SubscribeExclusiveAsync(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default)
		=> RabbitMQSubscriber.SubscribeAsync(logger, messageQueueFactory, configurations, queue, onMessage, exchange, routingKey, true, cancellationToken);
}

/// <summary>
/// The subscription of <see cref="RabbitMQMessageQueueClient{T}"/> with the message type chosen per call.
/// </summary>
public class RabbitMQMessageQueueClient : IMessageQueueClient
{
	private readonly ILogger logger;
	private readonly RabbitMQMessageQueueClientConfigurations configurations;
	private readonly IMessageQueueFactory messageQueueFactory;

	public RabbitMQMessageQueueClient(ILogger<RabbitMQMessageQueueClient> logger, IOptions<RabbitMQMessageQueueClientConfigurations> configurations, IMessageQueueFactory messageQueueFactory)
	{
		this.logger = logger;
		this.configurations = configurations.Value;
		this.messageQueueFactory = messageQueueFactory;
	}

	/// <summary>
	/// T is chosen per call, so this single singleton can consume several message types.
	/// </summary>
	public Task SubscribeAsync<T>(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default)
		=> RabbitMQSubscriber.SubscribeAsync(logger, messageQueueFactory, configurations, queue, onMessage, exchange, routingKey, false, cancellationToken);
}

/// <summary>
/// Shared serializer settings: property names are matched without regard to case on read, and a
/// reference cycle is written as null instead of failing.
/// </summary>
internal static class RabbitMQMessageQueueJson
{
	public static readonly JsonSerializerOptions Options = new()
	{
		ReferenceHandler = ReferenceHandler.IgnoreCycles,
		PropertyNameCaseInsensitive = true
	};
}

internal static class RabbitMQSubscriber
{
	/// <summary>
	/// Declares the exchange and the queue, binds them with the routing key and consumes the queue
	/// on a channel of its own. A message is acknowledged once handled; one that cannot be read or
	/// whose handler throws is logged and dropped.
	/// </summary>
	public static async Task SubscribeAsync<T>(ILogger logger, IMessageQueueFactory messageQueueFactory, RabbitMQMessageQueueClientConfigurations configurations,
		string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey, bool exclusive, CancellationToken cancellationToken)
	{
		// Each subscription gets its own channel, which stays open for the consumer and is not
		// closed here.
		var channel = await messageQueueFactory.CreateChannelAsync(configurations, cancellationToken);
		await channel.ExchangeDeclareAsync(exchange, ExchangeType.Topic, durable: true, autoDelete: false, cancellationToken: cancellationToken);
		// exclusive switches between a durable shared queue and a non-durable, exclusive,
		// auto-deleted one.
		await channel.QueueDeclareAsync(queue, durable: !exclusive, exclusive: exclusive, autoDelete: exclusive, cancellationToken: cancellationToken);
		// On a topic exchange the default key "#" matches every routing key, so such a binding
		// receives all messages.
		await channel.QueueBindAsync(queue, exchange, routingKey, cancellationToken: cancellationToken);

		var consumer = new AsyncEventingBasicConsumer(channel);
		consumer.ReceivedAsync += async (_, delivery) =>
		{
			try
			{
				// A deserialization error is caught below in the same way as an error thrown by
				// the handler.
				var message = JsonSerializer.Deserialize<T>(delivery.Body.Span, RabbitMQMessageQueueJson.Options);
				await onMessage(message!, delivery.RoutingKey, delivery.CancellationToken);
			}
			catch (Exception exception)
			{
				logger.LogError(exception, "Failed to handle message. Queue={Queue} RoutingKey={RoutingKey}", queue, delivery.RoutingKey);
			}
			// The ack follows the handler, so a delivery cut off by a lost channel before this
			// point is not acknowledged and the broker delivers it again.
			await channel.BasicAckAsync(delivery.DeliveryTag, false, delivery.CancellationToken);
		};
		// With autoAck false, acknowledgement is left to the handler above. The method returns
		// once the consumer is registered, not when consuming ends.
		await channel.BasicConsumeAsync(queue, autoAck: false, consumer, cancellationToken);
		logger.LogInformation("Subscribed. Queue={Queue} Exchange={Exchange} RoutingKey={RoutingKey}", queue, exchange, routingKey);
	}
}
