/*
 * Wraps the migration database context in a unit of work that exposes a Receipt repository.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.DbContexts;
using Brinotro.Service.ActionCentre.Domain.Migrations;

namespace Brinotro.Service.ActionCentre.Infrastructure.UnitOfWorks;

public partial class MigrationUnitOfWork : UnitOfWorkBase
{
    public MigrationUnitOfWork(ActionCentreMigrationDBContext dbContext) : base(dbContext)
    {
    }

    /// <summary>
    /// Created on first access, then reused from receipts for every later read.
    /// </summary>
    public IGenericRepository<Receipt> ReceiptRepository =>
        receipts ??= new DbGenericRepository<Receipt>(_dbContext);
}
