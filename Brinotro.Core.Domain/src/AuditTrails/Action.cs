namespace Brinotro.Core.Domain.AuditTrails;

/// <summary>
/// What an audit trail row records; the clients resolve this type by its full name.
/// </summary>
public enum Action
{
	None,
	Create,
	Update,
	Delete
}
