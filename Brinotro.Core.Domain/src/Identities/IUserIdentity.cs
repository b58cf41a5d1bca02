/*
 * Holds the current user's details as settable properties. AuditTrailHandler stamps each audit row
 * with UniqueName, or with null when no identity is given.
 */
namespace Brinotro.Core.Domain.Identities
{
    public interface IUserIdentity
    {
        string Name { get; set; }
        string UniqueName { get; set; }
        string Email { get; set; }
        string IpAddress { get; set; }
        string Scope { get; set; }
        string Role { get; set; }
        Guid AccountId { get; set; }
        string CompanyName { get; set; }
        string Phone { get; set; }
        string Designation { get; set; }
        bool IsAdmin { get; set; }
        bool IsAuthorizedSignatory { get; set; }
    }
}
