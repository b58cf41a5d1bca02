/*
 * Publishes entities to a message queue once they are created, updated or deleted, using
 * HandlerBase's after-save hooks; the before-save hooks stay as no-ops. Every publish goes to the
 * exchange named in ExchangeConfigurations. Deletes also pass a third argument built from the type
 * name, such as "Order.Deleted" for T of Order. The collection overloads feed each item through
 * the single-entity overrides, so batch and single saves produce the same messages.
 */
using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Core.Domain.Publishes
{
    /// <summary>
    /// Options class whose ExchangeName is read once, when the handler is built. A null name is
    /// passed to PublishAsync as it is.
    /// </summary>
    public class ExchangeConfigurations
    {
        public string? ExchangeName { get; set; }
    }

    public class ObjectUpdatedPublishingHandler<T> : HandlerBase<T> where T : class
    {
        private readonly IMessageQueueClient<T> messageQueueClient;
        private readonly ExchangeConfigurations exchangeConfigurations;
        private readonly ILogger<ObjectUpdatedPublishingHandler<T>> logger;

        public ObjectUpdatedPublishingHandler(IMessageQueueClient<T> messageQueueClient, IOptions<ExchangeConfigurations> exchangeConfigurations, ILogger<ObjectUpdatedPublishingHandler<T>> logger)
        {
            this.messageQueueClient = messageQueueClient;
            this.exchangeConfigurations = exchangeConfigurations.Value;
            this.logger = logger;
        }

        public override async Task OnCreatedAsync(T entity)
        {
            // Only the runtime type name is logged at Information, while the whole entity object
            // appears only at Debug.
            logger.LogInformation("Publishing created object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing created object. Entity={@Entity}", entity);
            // Awaited: the hook returns after the publish ends, and a publish failure reaches the
            // caller.
            await messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName);
        }

        public override async Task OnUpdatedAsync(T entity)
        {
            logger.LogInformation("Publishing updated object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing updated object. Entity={@Entity}", entity);
            await messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName);
        }

        public override async Task OnDeletedAsync(T entity)
        {
            logger.LogInformation("Publishing deleted object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing deleted object. Entity={@Entity}", entity);
            // typeof(T) is used here rather than the runtime type logged above, so an instance of
            // a derived type still gets T's name.
            await messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName, $"{typeof(T).Name}.Deleted");
        }

        /// <summary>
        /// Runs one entity at a time; because each single publish is awaited, the loop waits for
        /// the queue as well.
        /// </summary>
        public override async Task OnCreatedAsync(ICollection<T> entities)
        {
            foreach (var entity in entities)
            {
                await OnCreatedAsync(entity);
            }
        }

        /// <summary>
        /// Same one-at-a-time order as the created overload. A publish failure stops the loop and
        /// leaves the later entities unpublished.
        /// </summary>
        public override async Task OnUpdatedAsync(ICollection<T> entities)
        {
            foreach (var entity in entities)
            {
                await OnUpdatedAsync(entity);
            }
        }

        public override async Task OnDeletedAsync(ICollection<T> entities)
        {
            foreach (var entity in entities)
            {
                await OnDeletedAsync(entity);
            }
        }
    }
}
