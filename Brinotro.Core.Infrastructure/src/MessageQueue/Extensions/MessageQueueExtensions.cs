/*
 * Registers the RabbitMQ connection factory, the typed and untyped clients and the request-reply
 * queue as singletons, together with the options that hold the broker settings.
 */
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Core.Infrastructure.MessageQueue.Extensions;

public static class MessageQueueExtensions
{
	/// <summary>
	/// Registers the RabbitMQ clients as singletons sharing one connection factory; the broker is
	/// set by RabbitMQMessageQueueClientConfigurations.
	/// </summary>
	public static IServiceCollection AddRabbitMQClient(this IServiceCollection serviceCollection)
	{
		// AddOptions only registers the options type. Values come from whatever configuration the
		// host binds to it, and otherwise the property defaults apply.
		serviceCollection.AddOptions<RabbitMQMessageQueueClientConfigurations>();
		serviceCollection.AddSingleton<IMessageQueueFactory, RabbitMQMessageQueueFactory>();
		// The open generic registration gives one singleton client per message type, each with its
		// own publish channel.
		serviceCollection.AddSingleton(typeof(IMessageQueueClient<>), typeof(RabbitMQMessageQueueClient<>));
		serviceCollection.AddSingleton<IMessageQueueClient, RabbitMQMessageQueueClient>();
		serviceCollection.AddSingleton<IRequestReplyMessageQueue, RabbitMQRequestReplyMessageQueue>();
		return serviceCollection;
	}
}
