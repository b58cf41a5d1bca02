namespace Brinotro.Core.Domain.MessageQueues;

/// <summary>
/// Publishes and subscribes messages of one type on topic exchanges. The handler gets the message
/// and the routing key it was published with.
/// </summary>
public interface IMessageQueueClient<T>
{
	/// <summary>
	/// With no routing key the message's type name is used.
	/// </summary>
	Task PublishAsync(T message, string exchange, string? routingKey = null, CancellationToken cancellationToken = default);

	/// <summary>
	/// Binds the named, lasting queue to the exchange with the routing key and starts consuming it;
	/// instances sharing a queue name share its messages.
	/// </summary>
	Task SubscribeAsync(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default);

	/// <summary>
	/// Like SubscribeAsync but the queue belongs to this connection alone and goes away with it, so
	/// each instance gets every message.
	/// </summary>
	Task SubscribeExclusiveAsync(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default);
}

/// <summary>
/// The same subscription with the message type chosen per call.
/// </summary>
public interface IMessageQueueClient
{
	Task SubscribeAsync<T>(string queue, Func<T, string, CancellationToken, Task> onMessage, string exchange, string routingKey = "#", CancellationToken cancellationToken = default);
}
