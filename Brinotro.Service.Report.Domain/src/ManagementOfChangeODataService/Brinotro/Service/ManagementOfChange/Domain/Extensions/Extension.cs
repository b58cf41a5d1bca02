namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Extensions
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.Extensions.Extension, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Extension
    {
        public int ExtensionNo { get; set; }
        public int DurationExtended { get; set; }
        public global::System.DateTimeOffset ReviewDate { get; set; }
        public string ApproverNameColection { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval> ManagerApprovals { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagerApproval>();
    }
}
