/*
 * Declares UnitOfWork as the Action Centre's IUnitOfWork and gives it a field holding a
 * StatusHistory repository.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;

namespace Brinotro.Service.ActionCentre.Infrastructure.UnitOfWorks;

public partial class UnitOfWork : Brinotro.Service.ActionCentre.Domain.UnitOfWorks.IUnitOfWork
{
    private IGenericRepository<StatusHistory> statusHistoryRepository;
}
