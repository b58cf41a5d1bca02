using Brinotro.Core.Domain.Handlers;
using Brinotro.Core.Domain.MessageQueues;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Brinotro.Core.Domain.Publishes
{
    public class ExchangeConfigurations
    {
        public string? ExchangeName { get; set; }
    }

    /// <summary>
    /// Publishes every created, updated or deleted entity to the configured exchange, and changes
    /// nothing itself.
    /// </summary>
    public class ObjectUpdatedPublishingHandler<T> : HandlerBase<T> where T : class
    {
        private readonly IMessageQueueClient<T> messageQueueClient;
        private readonly ExchangeConfigurations exchangeConfigurations;
        private readonly ILogger<ObjectUpdatedPublishingHandler<T>> logger;

        public ObjectUpdatedPublishingHandler(IMessageQueueClient<T> messageQueueClient, IOptions<ExchangeConfigurations> exchangeConfigurations, ILogger<ObjectUpdatedPublishingHandler<T>> logger)
        {
            this.messageQueueClient = messageQueueClient;
            // Options are read once here; later configuration changes do not reach this instance.
            this.exchangeConfigurations = exchangeConfigurations.Value;
            this.logger = logger;
        }

        public override Task OnCreatedAsync(T entity)
        {
            logger.LogInformation("Publishing created object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing created object. Entity={@Entity}", entity);
            // Not awaited: the hook returns before the publish ends, and a publish failure never
            // reaches the caller.
            messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName);
            return Task.CompletedTask;
        }

        public override Task OnUpdatedAsync(T entity)
        {
            logger.LogInformation("Publishing updated object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing updated object. Entity={@Entity}", entity);
            messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName);
            return Task.CompletedTask;
        }

        public override Task OnDeletedAsync(T entity)
        {
            logger.LogInformation("Publishing deleted object. EntityType={EntityType}", entity.GetType().Name);
            logger.LogDebug("Publishing deleted object. Entity={@Entity}", entity);
            // Only deletes pass an explicit "<TypeName>.Deleted" key; creates and updates use the
            // client's default routing. The key uses typeof(T), not the runtime type logged above.
            messageQueueClient.PublishAsync(entity, exchangeConfigurations.ExchangeName, $"{typeof(T).Name}.Deleted");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs one entity at a time; because each single publish is not awaited, the loop does not
        /// wait for the queue either.
        /// </summary>
        public override async Task OnCreatedAsync(ICollection<T> entities)
        {
            foreach (var entity in entities)
            {
                await OnCreatedAsync(entity);
            }
        }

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
