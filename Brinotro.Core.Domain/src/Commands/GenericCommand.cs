/*
 * MediatR request types that each wrap one item: deleting returns a plain Result, while inserting
 * returns a Result carrying a T.
 */
using MediatR;
using Brinotro.Core.Domain.Results;
using Brinotro.Core.Domain.Entities;

namespace Brinotro.Core.Domain.Commands;
public class GenericDeleteCommand<T> : IRequest<Result> where T : class
{
	public T Item { get; set; }

		public GenericDeleteCommand() { }
}

public class GenericInsertCommand<T> : IRequest<Result<T>> where T : class
{
	public T Item { get; set; }

	public GenericInsertCommand() { }
}
