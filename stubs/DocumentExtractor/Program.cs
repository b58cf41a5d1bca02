// Stands in for the upstream document extractor (not in this repository): it publishes one extracted
// report, a JSON file in the shape of the report's message class, to the extractor exchange with the
// report's class name as routing key, as the CDS DataExtractorSubscriberBackgroundService expects.
//
// Usage: dotnet run --project stubs/DocumentExtractor -- <ReportClassName> <report.json> [exchange]
// The exchange defaults to the CDS setting DataExtractorSubscriberBackgroundServiceConfigurations:DataExtractorExchange
// ("DataExtractor"); the environment variable DataExtractorExchange overrides it. The broker is
// RABBITMQ_HOST (default localhost:5672, guest/guest, virtual host "/").
using System.Text;
using RabbitMQ.Client;

if (args.Length < 2)
{
    Console.Error.WriteLine("Usage: DocumentExtractor <ReportClassName> <report.json> [exchange]");
    return 2;
}

var routingKey = args[0];
var body = Encoding.UTF8.GetBytes(await File.ReadAllTextAsync(args[1]));
var exchange = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("DataExtractorExchange") ?? "DataExtractor";

var factory = new ConnectionFactory
{
    HostName = Environment.GetEnvironmentVariable("RABBITMQ_HOST") ?? "localhost",
    UserName = "guest",
    Password = "guest",
    VirtualHost = "/",
};
await using var connection = await factory.CreateConnectionAsync();
await using var channel = await connection.CreateChannelAsync();
// Same declaration as the subscriber's, so publishing first does not fail.
await channel.ExchangeDeclareAsync(exchange, ExchangeType.Topic, durable: true, autoDelete: false);
var properties = new BasicProperties { ContentType = "application/json", DeliveryMode = DeliveryModes.Persistent };
await channel.BasicPublishAsync(exchange, routingKey, mandatory: false, basicProperties: properties, body: body);

Console.WriteLine($"Published {args[1]} to exchange {exchange} with routing key {routingKey}");
return 0;
