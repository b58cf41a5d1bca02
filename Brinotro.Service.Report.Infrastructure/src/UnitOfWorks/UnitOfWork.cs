/*
 * Unit of work over the report service's Entity Framework ReportDbContext. It adds no members
 * beyond passing the context to UnitOfWorkBase.
 */
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.Report.Domain.DbContexts;
using Brinotro.Service.Report.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.Report.Infrastructure.UnitOfWorks
{
    public class UnitOfWork : UnitOfWorkBase, IUnitOfWork
    {
        public UnitOfWork(ReportDbContext dbContext) : base(dbContext)
        {
        }
    }
}
