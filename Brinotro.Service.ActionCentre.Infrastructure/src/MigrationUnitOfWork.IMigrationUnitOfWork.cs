/*
 * Declares MigrationUnitOfWork as an IMigrationUnitOfWork and gives it a field holding a Receipt
 * repository.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.Migrations;
using Brinotro.Service.ActionCentre.Domain.UnitOfWorks;

namespace Brinotro.Service.ActionCentre.Infrastructure.UnitOfWorks;

public partial class MigrationUnitOfWork : IMigrationUnitOfWork
{
    private IGenericRepository<Receipt> receipts;
}
