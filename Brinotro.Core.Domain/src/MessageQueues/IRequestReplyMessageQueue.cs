namespace Brinotro.Core.Domain.MessageQueues;

/// <summary>
/// Serves requests arriving on a queue: each request body is handed to the callback and its
/// result is sent back to the request's reply-to address with the request's correlation id.
/// Implemented by the message queue infrastructure.
/// </summary>
public interface IRequestReplyMessageQueue
{
	Task ConsumeRequestsAsync(string queue, Func<byte[], CancellationToken, Task<byte[]>> onRequest, CancellationToken cancellationToken = default);
}
