namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class ManagerApproval
    {
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.Approver Approver { get; set; }
    }
}
