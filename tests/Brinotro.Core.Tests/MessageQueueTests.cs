/*
 * Two integration tests drive a live RabbitMQ broker through the library's own registrations. The
 * first builds a provider with the RabbitMQ client and the object-updated publisher aimed at a
 * fresh exchange, subscribes, raises a delete through IHandler<Note>, and waits for the message
 * and its routing key. The second registers an RPC server on a fresh queue, gives it a pipeline
 * whose terminal step echoes the request line, and then acts as the caller: it declares a reply
 * queue, publishes a JSON RPCHttpRequest carrying ReplyTo and CorrelationId, and checks the reply.
 */
using System.Text;
using System.Text.Json;
using Brinotro.Core.Domain.Extensions;
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Domain.ServicePipelines;
using Brinotro.Core.Infrastructure.MessageQueue.Extensions;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Core.Tests;

/// <summary>
/// Runs against the local RabbitMQ (localhost:5672, guest/guest).
/// </summary>
public class MessageQueueTests
{
	public class Note
	{
		public string Text { get; set; }
	}

	/// <summary>
	/// Both waits share this limit; WaitAsync throws TimeoutException when nothing arrives in 15
	/// seconds, so a lost message fails the test instead of hanging it.
	/// </summary>
	private static readonly TimeSpan timeout = TimeSpan.FromSeconds(15);

	/// <summary>
	/// The entity-changes publisher sends a deleted entity to the configured exchange.
	/// </summary>
	[Fact]
	public async Task A_published_message_reaches_the_subscriber()
	{
		// A GUID suffix gives every run its own exchange, so bindings left over from earlier runs
		// cannot deliver into this test.
		var exchange = "core-tests-" + Guid.NewGuid();
		var configuration = new ConfigurationBuilder()
			.AddInMemoryCollection(new Dictionary<string, string> { ["ExchangeConfigurations:ExchangeName"] = exchange }).Build();
		var provider = new ServiceCollection().AddLogging().AddRabbitMQClient()
			.AddObjectUpdatedPublisher(configuration).BuildServiceProvider();
		var client = provider.GetRequiredService<IMessageQueueClient<Note>>();
		// RunContinuationsAsynchronously keeps the test's code after the await from running inline
		// on the consumer's delivery callback.
		var received = new TaskCompletionSource<(Note, string)>(TaskCreationOptions.RunContinuationsAsynchronously);

		// The subscription is awaited before publishing, because RabbitMQ drops a message sent to
		// an exchange that has no bound queue.
		await client.SubscribeExclusiveAsync(exchange + "->subscriber", (note, routingKey, _) =>
		{
			// TrySetResult ignores any second delivery instead of throwing.
			received.TrySetResult((note, routingKey));
			return Task.CompletedTask;
		}, exchange);
		await provider.GetRequiredService<IHandler<Note>>().OnDeletedAsync(new Note { Text = "hello" });

		var (message, key) = await received.Task.WaitAsync(timeout);
		await using (var channel = await provider.GetRequiredService<IMessageQueueFactory>().CreateChannelAsync(new RabbitMQMessageQueueClientConfigurations()))
			await channel.ExchangeDeleteAsync(exchange);
		Assert.Equal("hello", message.Text);
		Assert.Equal("Note.Deleted", key);
	}

	[Fact]
	public async Task An_rpc_request_is_answered_by_the_pipeline()
	{
		var queue = "core-tests-rpc-" + Guid.NewGuid();
		var provider = new ServiceCollection().AddLogging().AddRabbitMQClient()
			.AddRPCServer(x => x.WithQueueName(queue)).BuildServiceProvider();
		// The terminal middleware echoes method, path and query string, so the reply body shows
		// exactly which request the RPC server rebuilt.
		var app = new ApplicationBuilder(provider);
		app.Run(context => context.Response.WriteAsync($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString}"));
		app.UseRPCServer(provider.GetRequiredService<IServicePipeline>());
		// No host runs here, so the provider's hosted services are started by hand.
		foreach (var hostedService in provider.GetServices<IHostedService>())
			await hostedService.StartAsync(default);

		var factory = provider.GetRequiredService<IMessageQueueFactory>();
		await using var channel = await factory.CreateChannelAsync(provider.GetRequiredService<IOptions<RabbitMQMessageQueueClientConfigurations>>().Value);
		// With no arguments the broker names the queue and makes it exclusive and auto-deleted.
		var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
		var reply = new TaskCompletionSource<(string, RPCHttpResponse)>(TaskCreationOptions.RunContinuationsAsynchronously);
		var consumer = new AsyncEventingBasicConsumer(channel);
		consumer.ReceivedAsync += (_, delivery) =>
		{
			reply.TrySetResult((delivery.BasicProperties.CorrelationId, JsonSerializer.Deserialize<RPCHttpResponse>(delivery.Body.Span)));
			return Task.CompletedTask;
		};
		// autoAck is true, so replies need no explicit acknowledgement.
		await channel.BasicConsumeAsync(replyQueue, true, consumer);

		// The request queue is declared before publishing, so the message is not dropped; if the
		// queue already exists, RabbitMQ rejects the redeclare unless these flags match.
		await channel.QueueDeclareAsync(queue, durable: false, exclusive: false, autoDelete: false);
		var request = new RPCHttpRequest { Method = "GET", Path = "/Test-api/odata/Note", QueryString = "?$top=1" };
		// The empty exchange name is the default exchange, which routes by queue name.
		await channel.BasicPublishAsync(string.Empty, queue, false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = "42" }, JsonSerializer.SerializeToUtf8Bytes(request));

		var (correlationId, response) = await reply.Task.WaitAsync(timeout);
		// autoDelete was false, so the queue stays until it is deleted here.
		await channel.QueueDeleteAsync(queue);
		Assert.Equal("42", correlationId);
		Assert.Equal(200, response.StatusCode);
		Assert.Equal("GET /Test-api/odata/Note?$top=1", Encoding.UTF8.GetString(response.Body));
	}
}
