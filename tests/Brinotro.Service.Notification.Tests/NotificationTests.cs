/*
 * Starts the Notification service in memory and checks its message visibility and SignalR pushes,
 * templated mail over SMTP, relaying of exchange messages to a hub, and RPC requests on its queue.
 * NotificationFixture creates one host per test class. It points the mail port at a local SmtpSink
 * and replaces JWT validation with a random key and issuer. ConnectAsync signs its own tokens with
 * that key to open hub connections. Tests listen on a hub or on the sink's channel, then trigger
 * the action over HTTP or the broker, and wait up to a shared timeout for what arrives.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Core.Domain.RemoteProcedureCalls;
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Brinotro.Service.Notification;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Brinotro.Service.Notification.Tests;

/// <summary>
/// The Notification service started through its own Program/Startup against the local PostgreSQL
/// and RabbitMQ, with its SMTP host pointed at a small sink in the test, and a test signing key
/// and issuer standing in for the sign-in server whose keys the hubs check.
/// </summary>
public class NotificationFixture : IDisposable
{
    /// <summary>
    /// The issuer the host is told to accept and the tokens built in ConnectAsync both use this
    /// value.
    /// </summary>
    private const string Issuer = "notification-tests";
    /// <summary>
    /// A random 32-byte key per test process. Only tokens signed in ConnectAsync can validate
    /// against it.
    /// </summary>
    private static readonly byte[] SigningKey = RandomNumberGenerator.GetBytes(32);

    public SmtpSink Smtp { get; } = new();
    public WebApplicationFactory<Program> Factory { get; }

    public NotificationFixture()
    {
        // Overrides the mail port with the sink's port. A fresh subscription id per fixture keeps
        // this host from sharing a subscription with another run.
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) =>
            c.AddInMemoryCollection(new Dictionary<string, string>
            {
                ["EmailConfigurations:Port"] = Smtp.Port.ToString(),
                ["ContentUpdateSubscriptionBackgroundServiceConfigurations:SubscriptionId"] = "notification-tests-" + Guid.NewGuid(),
            })).ConfigureTestServices(s => s.PostConfigure<JwtBearerOptions>(JwtBearerDefaults.AuthenticationScheme, o =>
            {
                // The key and issuer are replaced after the service's own setup, so hub tokens are
                // checked against the test key.
                o.TokenValidationParameters.IssuerSigningKey = new SymmetricSecurityKey(SigningKey);
                o.TokenValidationParameters.ValidIssuer = Issuer;
            })));
        // Creating a client starts the host, so background services run before any test starts.
        Factory.CreateClient();
    }

    /// <summary>A hub connection carrying a JWT signed with the test key whose uniqueName is the given user.</summary>
    public async Task<HubConnection> ConnectAsync(string hub, string user)
    {
        // Base64url as JWT uses it: padding removed, "+" becomes "-" and "/" becomes "_".
        static string Url(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        static string Part(object o) => Url(JsonSerializer.SerializeToUtf8Bytes(o));
        // The header and payload are base64url JSON joined by a dot. The payload carries the
        // issuer, the uniqueName that identifies the user, and an expiry one hour ahead.
        var content = Part(new { alg = "HS256", typ = "JWT" }) + "." + Part(new { iss = Issuer, uniqueName = user, exp = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() });
        // The signature is HMAC-SHA256 of the ASCII "header.payload" with the test key, appended
        // as a third part.
        var token = content + "." + Url(HMACSHA256.HashData(SigningKey, Encoding.ASCII.GetBytes(content)));
        var connection = new HubConnectionBuilder()
            .WithUrl(new Uri(Factory.Server.BaseAddress, "/Notification-api/" + hub), o =>
            {
                // Requests go through the in-memory server's handler instead of the network.
                o.HttpMessageHandlerFactory = _ => Factory.Server.CreateHandler();
                // Long polling runs over plain HTTP requests, which the in-memory handler can
                // carry.
                o.Transports = HttpTransportType.LongPolling;
                o.AccessTokenProvider = () => Task.FromResult(token);
            })
            .Build();
        await connection.StartAsync();
        return connection;
    }

    public void Dispose()
    {
        Factory.Dispose();
        Smtp.Dispose();
    }
}

public class NotificationTests : IClassFixture<NotificationFixture>
{
    /// <summary>
    /// Every wait for a push, mail or reply uses this 20-second limit.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
    private readonly NotificationFixture fixture;

    public NotificationTests(NotificationFixture fixture)
    {
        this.fixture = fixture;
    }

    private HttpClient Client(string user)
    {
        var client = fixture.Factory.CreateClient();
        // The service reads the caller's identity from this header on HTTP calls.
        client.DefaultRequestHeaders.Add("uniqueName", user);
        return client;
    }

    [Fact]
    public async Task CreatedMessageIsPushedToEachUserAndShownOnlyToSenderAndUsers()
    {
        var user = $"user-{Guid.NewGuid():N}@example.com";
        await using var hub = await fixture.ConnectAsync("PersonalMessageHub", user);
        // The handler completes this task with the first push, and TrySetResult ignores any later
        // ones.
        var received = new TaskCompletionSource<JsonElement>();
        hub.On<JsonElement>("PersonalMessages", m => received.TrySetResult(m));

        // The recipient is sent in upper case. The push below must still reach the lower-case
        // connection, and the pushed user must match it.
        var response = await Client("sender@example.com").PostAsJsonAsync("/Notification-api/odata/Message",
            new { Subject = "Subject", Content = "Content", Users = new[] { user.ToUpper() } });

        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        var pushed = await received.Task.WaitAsync(Wait);
        Assert.Equal("Subject", pushed.GetProperty("subject").GetString());
        Assert.Equal(user, pushed.GetProperty("personalMessages")[0].GetProperty("user").GetString());
        var id = (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("Id").GetString();
        var filter = $"/Notification-api/odata/Message?$filter=Id eq {id}";
        Assert.Contains(id, await Client(user).GetStringAsync(filter));
        // A user who is neither the sender nor a recipient must not see the message in the
        // filtered list.
        Assert.DoesNotContain(id, await Client("someone.else@example.com").GetStringAsync(filter));
    }

    [Fact]
    public async Task SenderWithUppercaseNameSeesTheMessageItCreated()
    {
        // The mixed-case sender must still see its own message through the same filter.
        var sender = Client($"Sender-{Guid.NewGuid():N}@Example.com");
        var response = await sender.PostAsJsonAsync("/Notification-api/odata/Message", new { Subject = "Own", Content = "C" });

        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        var id = (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("Id").GetString();
        Assert.Contains(id, await sender.GetStringAsync($"/Notification-api/odata/Message?$filter=Id eq {id}"));
    }

    [Fact]
    public async Task CreatedPersonalMessageRepushesItsMessageToItsUser()
    {
        var sender = Client("sender@example.com");
        // The message is created with no users, so nothing is pushed until the personal message is
        // posted below.
        var message = await (await sender.PostAsJsonAsync("/Notification-api/odata/Message", new { Subject = "Again", Content = "C" }))
            .Content.ReadFromJsonAsync<JsonElement>();
        var user = $"user-{Guid.NewGuid():N}@example.com";
        await using var hub = await fixture.ConnectAsync("PersonalMessageHub", user);
        var received = new TaskCompletionSource<JsonElement>();
        hub.On<JsonElement>("PersonalMessages", m => received.TrySetResult(m));

        // Adding a personal message for an existing message must push that message to the new
        // user.
        var response = await sender.PostAsJsonAsync("/Notification-api/odata/PersonalMessage", new { MessageId = message.GetProperty("Id").GetString(), User = user });

        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        Assert.Equal("Again", (await received.Task.WaitAsync(Wait)).GetProperty("subject").GetString());
    }

    [Fact]
    public async Task EmailIsSentBySmtpWithTheTemplateFilled()
    {
        // Parameter names and the Receipient spelling must match the service's request model; the
        // values fill the mail template.
        var response = await fixture.Factory.CreateClient().PostAsJsonAsync("/Notification-api/api/Email", new
        {
            Receipient = "reader@example.com",
            Subject = "Mail subject",
            RequestParameterDictionary = new Dictionary<string, string> { ["UserName"] = "Reader", ["Title"] = "T", ["Message"] = "Filled in", ["RedirectionLink"] = "L" }
        });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The sink hands over the whole session as text, including the envelope commands, so RCPT
        // TO can be checked.
        var mail = await fixture.Smtp.Mails.Reader.ReadAsync().AsTask().WaitAsync(Wait);
        Assert.Contains("Subject: Mail subject", mail);
        Assert.Contains("RCPT TO:<reader@example.com>", mail);
        // Quoted-printable soft line breaks are "=" at the end of a line. The sink stores lines
        // with Environment.NewLine, so removing "=" plus that line break rejoins the wrapped text.
        Assert.Contains("Dear Reader,", mail.Replace("=" + Environment.NewLine, ""));
        Assert.Contains("Content-ID: <FensaNorHomeLogo>", mail);
    }

    [Fact]
    public async Task ContentUpdatesFromTheExchangeAndDebugAreRelayedToContentUpdateHub()
    {
        await using var hub = await fixture.ConnectAsync("ContentUpdateHub", "viewer@example.com");
        var relayed = new TaskCompletionSource<JsonElement>();
        var debug = new TaskCompletionSource<string>();
        hub.On<JsonElement>("ViewUpdated", m => relayed.TrySetResult(m));
        hub.On<string>("DailyPowerGenerationAndDistribution", m => debug.TrySetResult(m));
        // Publishes through the service's own queue client and to the exchange named in its
        // configuration.
        var queue = fixture.Factory.Services.GetRequiredService<IMessageQueueClient<object>>();
        var exchange = fixture.Factory.Services.GetRequiredService<IConfiguration>()["ContentUpdateSubscriptionBackgroundServiceConfigurations:ViewExchange"];

        // The subscription is made in the background at start; publish until it is bound.
        for (var i = 0; i < 40 && !relayed.Task.IsCompleted; i++)
        {
            // Repeated publishing covers the time before the background subscription is bound. The
            // loop stops once the hub has relayed one message, or after 40 rounds of 500 ms.
            await queue.PublishAsync(new { Id = 7 }, exchange, "ViewUpdated");
            await Task.WhenAny(relayed.Task, Task.Delay(500));
        }
        // The debug endpoint pushes a fixed string to the hub on a second method, checked below.
        var debugResponse = await fixture.Factory.CreateClient().PostAsync("/Notification-api/api/Debug/SendMessage", null);

        Assert.Equal(7, (await relayed.Task.WaitAsync(Wait)).GetProperty("Id").GetInt32());
        Assert.Equal(HttpStatusCode.OK, debugResponse.StatusCode);
        Assert.Equal("asdsa", await debug.Task.WaitAsync(Wait));
    }

    [Fact]
    public async Task RequestOnTheRpcQueueIsAnsweredThroughThePipeline()
    {
        // Uses the service's own channel factory and broker settings, so the request reaches the
        // same broker the service listens on.
        var factory = fixture.Factory.Services.GetRequiredService<IMessageQueueFactory>();
        var options = fixture.Factory.Services.GetRequiredService<IOptions<RabbitMQMessageQueueClientConfigurations>>().Value;
        await using var channel = await factory.CreateChannelAsync(options);
        var replyQueue = (await channel.QueueDeclareAsync()).QueueName;
        var reply = new TaskCompletionSource<RPCHttpResponse>();
        // A push consumer on the reply queue completes the task with the first reply.
        var consumer = new AsyncEventingBasicConsumer(channel);
        consumer.ReceivedAsync += (_, d) =>
        {
            reply.TrySetResult(JsonSerializer.Deserialize<RPCHttpResponse>(d.Body.Span));
            return Task.CompletedTask;
        };
        await channel.BasicConsumeAsync(replyQueue, true, consumer);

        var request = JsonSerializer.SerializeToUtf8Bytes(new RPCHttpRequest { Method = "GET", Path = "/Notification-api/health/ok" });
        // The empty exchange routes by queue name, so the request goes straight to the
        // notification-api queue, with the reply queue in ReplyTo.
        await channel.BasicPublishAsync("", "notification-api", false, new BasicProperties { ReplyTo = replyQueue, CorrelationId = "1" }, request);

        var response = await reply.Task.WaitAsync(Wait);
        Assert.Equal(200, response.StatusCode);
        Assert.Contains("Healthy", Encoding.UTF8.GetString(response.Body));
    }
}

/// <summary>
/// A minimal SMTP server on a free local port: accepts every command and hands each mail's
/// envelope and data on as one string.
/// </summary>
public sealed class SmtpSink : IDisposable
{
    /// <summary>
    /// Port 0 lets the system pick a free loopback port; the real port is read after Start.
    /// </summary>
    private readonly TcpListener listener = new(IPAddress.Loopback, 0);

    public System.Threading.Channels.Channel<string> Mails { get; } = System.Threading.Channels.Channel.CreateUnbounded<string>();
    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    public SmtpSink()
    {
        listener.Start();
        // The accept loop runs in the background for the life of the sink.
        _ = AcceptAsync();
    }

    private async Task AcceptAsync()
    {
        while (true)
        {
            // Serves one connection at a time; the next is accepted after the client closes or
            // sends QUIT.
            using var client = await listener.AcceptTcpClientAsync();
            using var stream = client.GetStream();
            using var reader = new StreamReader(stream);
            using var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
            var mail = new StringBuilder();
            var inData = false;
            // The SMTP greeting must come first, or the client does not send its commands.
            await writer.WriteLineAsync("220 sink");
            for (var line = await reader.ReadLineAsync(); line != null; line = await reader.ReadLineAsync())
            {
                if (inData)
                {
                    // A line with only "." ends the data. The collected text is queued as one mail
                    // and cleared for any next mail in the same session.
                    if (line == ".")
                    {
                        inData = false;
                        Mails.Writer.TryWrite(mail.ToString());
                        mail.Clear();
                        await writer.WriteLineAsync("250 ok");
                    }
                    else
                    {
                        mail.AppendLine(line);
                    }
                    continue;
                }
                // Command lines are kept with the mail, so the recipient commands appear in the
                // queued text.
                mail.AppendLine(line);
                var command = line.ToUpperInvariant();
                // DATA is answered with 354 and starts data mode, QUIT is answered with 221 and
                // ends the session, and every other command gets 250.
                await writer.WriteLineAsync(command.StartsWith("DATA") ? "354 go" : command.StartsWith("QUIT") ? "221 bye" : "250 ok");
                if (command.StartsWith("DATA")) inData = true;
                if (command.StartsWith("QUIT")) break;
            }
        }
    }

    public void Dispose() => listener.Stop();
}
