using Brinotro.Core.Domain.MessageQueues;

namespace Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices;

/// <summary>
/// Separate service type for the purchase requisition client, so it can be registered with its
/// own RabbitMQ settings beside the shared IMessageQueueClient&lt;object&gt;.
/// </summary>
public interface IPurchaseRequisitionFormMessageQueueClient : IMessageQueueClient<object>
{
}
