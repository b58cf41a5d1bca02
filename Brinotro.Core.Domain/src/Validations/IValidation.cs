using Brinotro.Core.Domain.UnitOfWorks;

namespace Brinotro.Core.Domain.Validations;

/// <summary>
/// Implemented by entities that check themselves before the generic service saves them; a failed
/// check throws.
/// </summary>
public interface IValidation
{
	Task ValidateCreateAsync(IUnitOfWork unitOfWork);

	Task ValidateUpdateAsync(IUnitOfWork unitOfWork, object? dbObject = null);

	Task ValidateDeleteAsync(IUnitOfWork unitOfWork);
}
