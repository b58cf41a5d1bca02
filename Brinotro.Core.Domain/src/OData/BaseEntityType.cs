/*
 * Declares an empty public base class with no members.
 */
namespace Brinotro.Core.Domain.OData;

public class BaseEntityType
{
}
