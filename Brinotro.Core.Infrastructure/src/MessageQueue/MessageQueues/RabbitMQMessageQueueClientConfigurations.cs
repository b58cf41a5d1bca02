namespace Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;

/// <summary>
/// Where the RabbitMQ broker is; bound from the "RabbitMQMessageQueueClientConfigurations" section.
/// </summary>
public class RabbitMQMessageQueueClientConfigurations
{
	public string HostName { get; set; } = "localhost";

	public int Port { get; set; } = 5672;

	public string UserName { get; set; } = "guest";

	public string Password { get; set; } = "guest";

	public string VirtualHost { get; set; } = "/";
}
