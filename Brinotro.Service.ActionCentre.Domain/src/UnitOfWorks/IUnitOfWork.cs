/*
 * Adds a status-history repository to the core unit of work. The base is qualified because it has
 * the same name as this interface.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;

namespace Brinotro.Service.ActionCentre.Domain.UnitOfWorks
{
    public interface IUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
    {
        IGenericRepository<StatusHistory> StatusHistoryRepository { get; }
    }
}
