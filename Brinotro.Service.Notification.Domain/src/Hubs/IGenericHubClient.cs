/*
 * Contract for pushing a named method call with one payload to all clients or to one group of hub
 * T.
 */
namespace Brinotro.Service.Notification.Domain.Hubs;

public interface IGenericHubClient<T> where T : class
{
    Task SendMessageAsync(string method, object obj, CancellationToken cancellationToken = default);
    Task SendMessageToGroupAsync(string group, string method, object obj, CancellationToken cancellationToken = default);
}
