using Brinotro.Core.Domain.Identities;
using Microsoft.AspNetCore.Http;
using System;

namespace Brinotro.Core.ServiceCore.Models
{
    /// <summary>
    /// The caller's identity for the current request scope, filled by UserIdentityMiddleware from the
    /// identity headers the gateway or a calling service sends.
    /// </summary>
    public class UserIdentity : IUserIdentity
    {
        public string Name { get; set; }
        public string UniqueName { get; set; }
        public string Email { get; set; }
        public string IpAddress { get; set; }
        public string Scope { get; set; }
        public string Role { get; set; }
        public Guid AccountId { get; set; }
        public string CompanyName { get; set; }
        public string Phone { get; set; }
        public string Designation { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsAuthorizedSignatory { get; set; }

        /// <summary>
        /// Header names match without regard to case. An AccountId that is not a Guid stays empty and
        /// a flag that is not "true"/"false" stays false.
        /// </summary>
        public void FromHeader(IHeaderDictionary headers)
        {
            Name = Value(headers, "name");
            UniqueName = Value(headers, "uniqueName");
            Email = Value(headers, "email");
            IpAddress = Value(headers, "ipAddress");
            Scope = Value(headers, "scope");
            Role = Value(headers, "role");
            AccountId = Guid.TryParse(Value(headers, "accountId"), out var accountId) ? accountId : Guid.Empty;
            CompanyName = Value(headers, "companyName");
            Phone = Value(headers, "phone");
            Designation = Value(headers, "designation");
            IsAdmin = bool.TryParse(Value(headers, "isAdmin"), out var isAdmin) && isAdmin;
            IsAuthorizedSignatory = bool.TryParse(Value(headers, "isAuthorizedSignatory"), out var isAuthorizedSignatory) && isAuthorizedSignatory;
        }

        private static string Value(IHeaderDictionary headers, string name)
        {
            return headers.TryGetValue(name, out var value) && !string.IsNullOrEmpty(value) ? value.ToString() : null;
        }
    }
}
