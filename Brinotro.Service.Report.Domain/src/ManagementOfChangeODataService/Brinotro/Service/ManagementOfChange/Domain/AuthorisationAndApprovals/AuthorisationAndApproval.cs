namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals.AuthorisationAndApproval, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class AuthorisationAndApproval
    {
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval>();
        public global::System.Guid ReportReferenceId { get; set; }
    }
}
