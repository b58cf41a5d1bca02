/*
 * Exposes receipt data from the migration database context as a repository, with the unit-of-work
 * behaviour inherited from the base class, which receives that context through the constructor.
 */
using Brinotro.Core.Infrastructure.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.CentralizedDatabaseSystems;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Infrastructure.UnitOfWorks;

public class MigrationUnitOfWork : UnitOfWorkBase, IMigrationUnitOfWork
{
    private Core.Domain.UnitOfWorks.IGenericRepository<Receipt> _receipts;

    public MigrationUnitOfWork(CentralizedDatabaseSystemMigrationDbContext dbContext) : base(dbContext)
    {
    }
    
    /// <summary>
    /// Built on first access and then cached in the field, so later reads return the same
    /// repository over the same context.
    /// </summary>
    public Core.Domain.UnitOfWorks.IGenericRepository<Receipt> ReceiptRepository => _receipts ??= new DbGenericRepository<Receipt>(_dbContext);    
}
