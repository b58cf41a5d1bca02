/*
 * Contract that takes an untyped message plus its routing key and handles them asynchronously.
 */
namespace Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices
{
    public interface IObjectUpdateSubscriptionService
    {
        Task ProcessObjectUpdateAsync(object message, string routingKey);
    }
}
