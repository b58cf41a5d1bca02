/*
 * Settings for a mail server: host, port, credentials, SSL switch and default sender.
 */
namespace Brinotro.Service.Notification.Domain.Emails;

public class EmailConfigurations
{
    public string Host { get; set; }
    public int Port { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
    public bool IsEnableSSL { get; set; }
    public string Sender { get; set; }
}
