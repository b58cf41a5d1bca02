/*
 * Adds a receipt repository to the core unit of work. The base is named in full because the local
 * IUnitOfWork shares its name.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.ActionCentre.Domain.Migrations;

namespace Brinotro.Service.ActionCentre.Domain.UnitOfWorks;

public interface IMigrationUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
{
    IGenericRepository<Receipt> ReceiptRepository { get; }
}
