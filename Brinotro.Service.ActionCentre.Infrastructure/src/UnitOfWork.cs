/*
 * Wraps the action-centre database context in a unit of work that exposes a StatusHistory
 * repository.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.DbContexts;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;

namespace Brinotro.Service.ActionCentre.Infrastructure.UnitOfWorks;

public partial class UnitOfWork : UnitOfWorkBase
{

    public UnitOfWork(ActionCentreDbContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// The ??= builds it only while statusHistoryRepository is null, so later reads share one
    /// instance.
    /// </summary>
    public IGenericRepository<StatusHistory> StatusHistoryRepository =>
        statusHistoryRepository ??= new DbGenericRepository<StatusHistory>(_dbContext);

}
