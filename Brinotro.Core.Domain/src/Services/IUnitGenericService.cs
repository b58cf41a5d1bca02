using Brinotro.Core.Domain.OData.Services;
using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Domain.Services;

/// <summary>
/// A generic service bound to one unit of work, chosen by its type.
/// </summary>
public interface IUnitGenericService<T, TUnitOfWork> : IGenericService<T> where T : class where TUnitOfWork : IUnitOfWork
{
}
