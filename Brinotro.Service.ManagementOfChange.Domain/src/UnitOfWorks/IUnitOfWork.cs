namespace Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;

/// <summary>
/// The management-of-change database; its repositories come from GetGenericRepository.
/// </summary>
public interface IUnitOfWork : Core.Domain.UnitOfWorks.IUnitOfWork
{
}
