namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Endorsements
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.Endorsements.Endorsement, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Endorsement
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval>();
    }
}
