/*
 * Migration unit of work with a receipt repository; the base is fully qualified because this
 * namespace's own IUnitOfWork would otherwise win.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;

public interface IMigrationUnitOfWork : Brinotro.Core.Domain.UnitOfWorks.IUnitOfWork
{
    IGenericRepository<Receipt> ReceiptRepository { get; }
}
