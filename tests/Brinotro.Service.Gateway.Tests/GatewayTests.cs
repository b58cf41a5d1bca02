/*
 * Runs the gateway in-process with requests routed to a small backend in the test, which answers
 * every path with the request headers it received, encoded as JSON, so tests can see exactly what
 * the gateway forwarded. InitializeAsync starts the backend first because the gateway's
 * configuration needs the backend's bound URL, and DisposeAsync tears both down. The tests cover
 * proxying with a valid key, refusal without one, and RPC mode, where a request published on a
 * RabbitMQ queue is answered through the reply-to queue.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Service.Gateway;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Service.Gateway.Tests;

/// <summary>
/// Starts the gateway through its own Program/Startup, with the Notification path base pointed at
/// a small backend in the test that answers with the headers it received.
/// </summary>
public class GatewayTests : IAsyncLifetime
{
    private const string ApiKey = "test-key";
    private WebApplication backend;
    private WebApplicationFactory<Program> factory;

    public async Task InitializeAsync()
    {
        var builder = WebApplication.CreateSlimBuilder();
        // Port 0 lets the operating system choose a free port; backend.Urls gives the real address
        // once the backend has started.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        backend = builder.Build();
        // The catch-all route matches any service and path. Header names are compared ignoring
        // case, and a header with several values is joined into one string.
        backend.Map("/{service}/{**rest}", (Microsoft.AspNetCore.Http.HttpContext c) =>
            Microsoft.AspNetCore.Http.Results.Json(new Dictionary<string, string>(
                c.Request.Headers.Select(h => KeyValuePair.Create(h.Key, h.Value.ToString())), StringComparer.OrdinalIgnoreCase)));
        await backend.StartAsync();

        // Index 0 makes "test-key" the first entry of the ValidKeys list, and the Notification
        // path base is routed to the backend.
        factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .ConfigureAppConfiguration((_, c) => c.AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ApiKeySettings:ValidKeys:0"] = ApiKey,
                ["ServiceConfigurations:/Notification-api"] = backend.Urls.First(),
            }))
            // The test server has no client address, which Kestrel always has.
            .ConfigureServices(s => s.AddSingleton<IStartupFilter, ClientAddressStartupFilter>()));
    }

    public async Task DisposeAsync()
    {
        factory.Dispose();
        await backend.DisposeAsync();
    }

    [Fact]
    public async Task ValidKeyReachesServiceWithForwardedAndIdentityHeaders()
    {
        var client = factory.CreateClient();
        var request = new HttpRequestMessage(HttpMethod.Get, "/Notification-api/api/Message");
        request.Headers.Add("X-API-Key", ApiKey);
        request.Headers.Add("uniqueName", "someone.else@example.com");

        var response = await client.SendAsync(request);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var headers = JsonSerializer.Deserialize<Dictionary<string, string>>(await response.Content.ReadAsStringAsync());
        // Deserialization builds a dictionary with the default case-sensitive comparer, so it is
        // rebuilt to ignore case in header names.
        headers = new Dictionary<string, string>(headers, StringComparer.OrdinalIgnoreCase);
        Assert.Equal("https", headers["X-Forwarded-Proto"]);
        Assert.Equal("localhost", headers["X-Forwarded-Host"]);
        Assert.Equal("127.0.0.1", headers["X-Forwarded-For"]);
        // The test expects "name" to be set by the gateway for key callers, and the caller's own
        // uniqueName header not to be passed on.
        Assert.Equal("ApiKeyUser", headers["name"]);
        Assert.False(headers.ContainsKey("uniqueName"));
    }

    [Fact]
    public async Task InRpcModeRequestOnTheServiceQueueIsAnsweredByTheService()
    {
        using var rpcFactory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) =>
        {
            // Clearing the sources drops every other configuration source, so only the two keys
            // below apply to this host.
            c.Sources.Clear();
            c.AddInMemoryCollection(new Dictionary<string, string>
            {
                ["GatewayConfigurations:IsRPC"] = "true",
                ["ServiceConfigurations:/GatewayTest-api"] = backend.Urls.First(),
            });
        }));
        // Creating a client starts the host, so its services, including the background RPC
        // subscriber, exist before they are resolved.
        rpcFactory.CreateClient();
        var options = rpcFactory.Services.GetRequiredService<IOptions<RabbitMQMessageQueueClientConfigurations>>().Value;
        await using var channel = await rpcFactory.Services.GetRequiredService<IMessageQueueFactory>().CreateChannelAsync(options);
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        // TrySetResult ignores replies after the first, since the loop may publish the request
        // more than once.
        var reply = new TaskCompletionSource<RPCHttpResponse>();
        var consumer = new AsyncEventingBasicConsumer(channel);
        consumer.ReceivedAsync += (_, d) =>
        {
            reply.TrySetResult(JsonSerializer.Deserialize<RPCHttpResponse>(d.Body.Span));
            return Task.CompletedTask;
        };
        await channel.BasicConsumeAsync(replyQueue, true, consumer);
        var request = JsonSerializer.SerializeToUtf8Bytes(new RPCHttpRequest
        {
            Method = "GET",
            Path = "/GatewayTest-api/api/Message",
            Headers = new() { ["uniqueName"] = new[] { "caller@example.com" } }
        });

        // The gateway subscribes in the background at start; send until it answers.
        for (var i = 0; i < 30 && !reply.Task.IsCompleted; i++)
        {
            // The test expects the gateway to listen on a queue named after the service path in
            // lower case.
            await channel.BasicPublishAsync("", "gatewaytest-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = "1" }, request);
            // Each attempt waits up to one second for a reply before publishing again.
            await Task.WhenAny(reply.Task, Task.Delay(1000));
        }

        // Throws a TimeoutException if no reply arrived after all the attempts.
        var response = await reply.Task.WaitAsync(TimeSpan.FromSeconds(1));
        Assert.Equal(200, response.StatusCode);
        // The backend echoes headers, so the caller's address in the body shows the RPC request's
        // headers reached the backend.
        Assert.Contains("caller@example.com", Encoding.UTF8.GetString(response.Body));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("wrong-key")]
    public async Task MissingOrWrongKeyIsRefused(string key)
    {
        var client = factory.CreateClient();
        var request = new HttpRequestMessage(HttpMethod.Get, "/Notification-api/api/Message");
        // The null case sends no key header at all; the other case sends a key that is not in
        // ValidKeys.
        if (key != null)
        {
            request.Headers.Add("X-API-Key", key);
        }

        var response = await client.SendAsync(request);

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }
}

internal class ClientAddressStartupFilter : IStartupFilter
{
    public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
    {
        app.Use((context, nextMiddleware) =>
        {
            context.Connection.RemoteIpAddress = IPAddress.Loopback;
            return nextMiddleware(context);
        });
        // The application's pipeline is added after the middleware, so the address is set before
        // any of it runs.
        next(app);
    };
}
