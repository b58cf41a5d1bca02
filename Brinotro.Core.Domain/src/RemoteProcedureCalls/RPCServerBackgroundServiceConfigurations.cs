namespace Brinotro.Core.Domain.RemoteProcedureCalls
{
    public class RPCServerBackgroundServiceConfigurations
    {
        /// <summary>
        /// Null until WithQueueName is called; internal, so only this assembly reads it back.
        /// </summary>
        internal string? QueueName { get; set; }

        /// <summary>
        /// The name of the queue to receive and process messages from.
        /// This name will also be used as the sending back address for the reponse.
        /// </summary>
        /// <param name="queueName"></param>
        public void WithQueueName(string queueName) => QueueName = queueName;
    }
}
