namespace Brinotro.Core.Domain.ErrorCodes;

/// <summary>
/// The values and order follow the error code schema the services publish; Forbidden comes after.
/// </summary>
public enum BrinotroErrorCode
{
	NotFound = 0,
	InvalidToken = 1,
	InvalidCurrencyCode = 2,
	InvalidId = 3,
	InvalidAmount = 4,
	InvalidDate = 5,
	DuplicatePrimaryKey = 6,
	UniqueKeyViolation = 7,
	InvalidFormat = 8,
	Unknown = 9,
	Forbidden = 10,
}
