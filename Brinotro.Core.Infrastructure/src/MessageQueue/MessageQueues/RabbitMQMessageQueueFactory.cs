/*
 * Keeps one RabbitMQ connection per user, host, port and virtual host and opens a new channel on
 * it for each caller. A lock-free dictionary read comes first, then a second check under a
 * semaphore, so concurrent first calls open a single connection. Disposing the factory disposes
 * every cached connection and empties the cache.
 */
using System.Collections.Concurrent;
using RabbitMQ.Client;

namespace Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;

public class RabbitMQMessageQueueFactory : IMessageQueueFactory, IAsyncDisposable
{
	private readonly ConcurrentDictionary<string, IConnection> connections = new();
	private readonly SemaphoreSlim connectionLock = new(1, 1);

	public async Task<IChannel> CreateChannelAsync(RabbitMQMessageQueueClientConfigurations configurations, CancellationToken cancellationToken = default)
	{
		var connection = await GetConnectionAsync(configurations, cancellationToken);
		return await connection.CreateChannelAsync(cancellationToken: cancellationToken);
	}

	/// <summary>
	/// A failed connect throws and is not kept, so the next call tries again.
	/// </summary>
	private async Task<IConnection> GetConnectionAsync(RabbitMQMessageQueueClientConfigurations configurations, CancellationToken cancellationToken)
	{
		// For the default settings the key is guest@localhost:5672/. The password is not part of
		// the key.
		var key = $"{configurations.UserName}@{configurations.HostName}:{configurations.Port}{configurations.VirtualHost}";
		if (connections.TryGetValue(key, out var connection)) return connection;

		await connectionLock.WaitAsync(cancellationToken);
		try
		{
			// Checked again under the lock, because another caller may have connected while this
			// one was waiting.
			if (connections.TryGetValue(key, out connection)) return connection;

			// With automatic and topology recovery, the client library reconnects after a lost
			// connection and declares the exchanges, queues, bindings and consumers again.
			var connectionFactory = new ConnectionFactory
			{
				HostName = configurations.HostName,
				Port = configurations.Port,
				UserName = configurations.UserName,
				Password = configurations.Password,
				VirtualHost = configurations.VirtualHost,
				AutomaticRecoveryEnabled = true,
				TopologyRecoveryEnabled = true
			};
			// The connection is named after the current app domain so it can be told apart on the
			// broker.
			connection = await connectionFactory.CreateConnectionAsync(AppDomain.CurrentDomain.FriendlyName, cancellationToken);
			connections[key] = connection;
			return connection;
		}
		finally
		{
			connectionLock.Release();
		}
	}

	public async ValueTask DisposeAsync()
	{
		foreach (var connection in connections.Values)
			await connection.DisposeAsync();
		connections.Clear();
	}
}
