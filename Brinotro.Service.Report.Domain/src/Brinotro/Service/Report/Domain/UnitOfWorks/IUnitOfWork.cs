namespace Brinotro.Service.Report.Domain.UnitOfWorks;

/// <summary>
/// Unit of work over the report database (ReportReceipt); the repositories come from the core
/// GetGenericRepository.
/// </summary>
public interface IUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
{
}
