namespace Brinotro.Core.Domain.Entities;

/// <summary>
/// An entity exposes the value its store uses to detect concurrent changes.
/// </summary>
public interface IEntity
{
	object ConcurrencyToken { get; }
}
