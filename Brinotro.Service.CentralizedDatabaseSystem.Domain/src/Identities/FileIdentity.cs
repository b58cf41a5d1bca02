/*
 * Implements IUserIdentity with plain auto-properties and no logic, so a caller can set any field,
 * UniqueName included, after creating an instance.
 */
using System;
using Brinotro.Core.Domain.Identities;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Identities;

    public class FileIdentity : IUserIdentity
    {
    public string Email { get; set; }
    public string IpAddress { get; set; }
    public string Name { get; set; }
    public string Scope { get; set; }
    public string UniqueName { get; set; }
    public string Role { get; set; }
    public Guid AccountId { get; set; }
    public string CompanyName { get; set; }
    public string Phone { get; set; }
    public string Designation { get; set; }
    public bool IsAdmin { get; set; }
    public bool IsAuthorizedSignatory { get; set; }
    }
