namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOut, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class CloseOut
    {
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts.CloseOutState CloseOutState { get; set; }
        public global::System.DateTimeOffset Date { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval>();
    }
}
