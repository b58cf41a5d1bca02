using MediatR;
using Brinotro.Core.Domain.Results;

namespace Brinotro.Core.Domain.Commands;

/// <summary>
/// The entity to update travels in Item and the key of the stored row in Id.
/// </summary>
public class GenericUpdateCommand<T> : IRequest<Result<T>> where T : class
{
	public T Item { get; set; }

	public object Id { get; set; }
}
