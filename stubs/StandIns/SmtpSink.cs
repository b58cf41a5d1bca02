// Stand-in for the SMTP server the Notification service sends its emails through, localhost:2525
// (no TLS): EHLO/HELO, AUTH LOGIN/PLAIN (any credentials), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT.
// Each accepted mail is written as an .eml file to data/Mail/.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace StandIns;

public class SmtpSink : BackgroundService
{
    public const int Port = 2525;
    private readonly string folder;
    private readonly int port;
    private readonly ILogger<SmtpSink> logger;

    public SmtpSink(string folder, int port, ILogger<SmtpSink> logger)
    {
        this.folder = folder;
        this.port = port;
        this.logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        Directory.CreateDirectory(folder);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        try
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                var client = await listener.AcceptTcpClientAsync(stoppingToken);
                _ = Task.Run(() => HandleAsync(client, stoppingToken), stoppingToken);
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            listener.Stop();
        }
    }

    private async Task HandleAsync(TcpClient client, CancellationToken cancellationToken)
    {
        using var _ = client;
        using var stream = client.GetStream();
        using var reader = new StreamReader(stream, Encoding.Latin1);
        using var writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
        string from = null;
        var recipients = new List<string>();
        try
        {
            await writer.WriteLineAsync("220 localhost SMTP sink ready");
            string line;
            while ((line = await reader.ReadLineAsync(cancellationToken)) != null)
            {
                var command = line.Split(' ', 2)[0].ToUpperInvariant();
                var argument = line.Length > command.Length ? line[(command.Length + 1)..] : "";
                switch (command)
                {
                    case "EHLO":
                        await writer.WriteLineAsync("250-localhost");
                        await writer.WriteLineAsync("250-AUTH LOGIN PLAIN");
                        await writer.WriteLineAsync("250 8BITMIME");
                        break;
                    case "HELO":
                    case "NOOP":
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "AUTH":
                        var parts = argument.Split(' ');
                        // A mechanism other than LOGIN gets the PLAIN path and a 235, even if it
                        // was not advertised. An SMTP server that follows RFC 4954 answers an
                        // unknown mechanism with 504.
                        if (parts[0].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
                        {
                            // Username and password, each asked for unless the username came with the command.
                            if (parts.Length < 2)
                            {
                                await writer.WriteLineAsync("334 VXNlcm5hbWU6");
                                await reader.ReadLineAsync(cancellationToken);
                            }
                            await writer.WriteLineAsync("334 UGFzc3dvcmQ6");
                            await reader.ReadLineAsync(cancellationToken);
                        }
                        else if (parts.Length < 2)
                        {
                            await writer.WriteLineAsync("334 ");
                            await reader.ReadLineAsync(cancellationToken);
                        }
                        await writer.WriteLineAsync("235 Authentication successful");
                        break;
                    case "MAIL":
                        from = argument[(argument.IndexOf(':') + 1)..].Trim();
                        recipients.Clear();
                        await writer.WriteLineAsync("250 OK");
                        break;
                    // Recipients are accepted even before any MAIL FROM, whereas an SMTP server
                    // replies 503 bad sequence. In this stub the missing sender is caught only at
                    // DATA.
                    case "RCPT":
                        recipients.Add(argument[(argument.IndexOf(':') + 1)..].Trim());
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "DATA":
                        if (from == null || recipients.Count == 0)
                        {
                            await writer.WriteLineAsync("503 MAIL FROM and RCPT TO first");
                            break;
                        }
                        await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                        var mail = new StringBuilder();
                        while ((line = await reader.ReadLineAsync(cancellationToken)) != null && line != ".")
                        {
                            mail.Append(line.StartsWith('.') ? line[1..] : line).Append("\r\n");
                        }
                        var path = Path.Combine(folder, $"{DateTime.UtcNow:yyyyMMddHHmmssfff}_{Guid.NewGuid():N}.eml");
                        await File.WriteAllTextAsync(path, mail.ToString(), Encoding.Latin1, cancellationToken);
                        logger.LogInformation("Mail from {From} to {Recipients} saved as {Path}", from, string.Join(", ", recipients), path);
                        from = null;
                        recipients.Clear();
                        await writer.WriteLineAsync("250 OK queued");
                        break;
                    case "RSET":
                        from = null;
                        recipients.Clear();
                        await writer.WriteLineAsync("250 OK");
                        break;
                    case "QUIT":
                        await writer.WriteLineAsync("221 Bye");
                        return;
                    default:
                        await writer.WriteLineAsync("502 Command not implemented");
                        break;
                }
            }
        }
        catch (Exception ex) when (ex is IOException or OperationCanceledException)
        {
            logger.LogDebug(ex, "SMTP connection ended");
        }
    }
}
