namespace Brinotro.Core.Clients.ManagementOfChanges;

/// <summary>
/// Url is the OData service root of the Management of Change service.
/// </summary>
public class ManagementOfChangeConfigurations
{
    public string Url { get; set; }
}
