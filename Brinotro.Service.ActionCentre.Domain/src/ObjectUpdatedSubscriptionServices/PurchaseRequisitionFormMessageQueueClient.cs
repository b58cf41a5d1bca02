/*
 * Binds a RabbitMQ queue client for purchase requisition form messages, carrying untyped object
 * payloads, to its own configuration type. All queue behaviour comes from the base client. This
 * class only supplies the options and the interface it is resolved through.
 */
using Brinotro.Core.Infrastructure.MessageQueue.MessageQueues;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices;
public class PurchaseRequisitionFormMessageQueueClient : RabbitMQMessageQueueClient<object>, IPurchaseRequisitionFormMessageQueueClient
{
    public PurchaseRequisitionFormMessageQueueClient(ILogger<RabbitMQMessageQueueClient<object>> logger, IOptions<PurchaseRequisitionFormRabbitMQConfigurations> rabbitMQMessagePublisherConfigurations, IMessageQueueFactory messageQueueFactory) : base(logger, rabbitMQMessagePublisherConfigurations, messageQueueFactory)
    {

    }
}

/// <summary>
/// A distinct subclass lets these settings be registered and injected as their own IOptions type,
/// kept separate from the settings of other queue clients.
/// </summary>
public class PurchaseRequisitionFormRabbitMQConfigurations : RabbitMQMessageQueueClientConfigurations
{
    public PurchaseRequisitionFormRabbitMQConfigurations()
    {

    }


}
