namespace Brinotro.Core.Clients.CentralizedDatabaseSystems;

/// <summary>
/// Url is the OData service root of the Centralized Database System service.
/// </summary>
public class CentralizedDatabaseSystemConfigurations
{
    public string Url { get; set; }
}
