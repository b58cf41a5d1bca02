/*
 * Binds the service's domain IUnitOfWork to the shared UnitOfWorkBase. It hands the base the
 * ManagementOfChangeDbContext, so its work goes through that context.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.ManagementOfChange.Domain.DbContexts;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;

namespace Brinotro.Service.ManagementOfChange.Infrastructure.UnitOfWorks;

public class UnitOfWork : UnitOfWorkBase, Domain.UnitOfWorks.IUnitOfWork
{
    public UnitOfWork(ManagementOfChangeDbContext dbContext) : base(dbContext)
    {
    }
}
