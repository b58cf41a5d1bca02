namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.Approver, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Approver
    {
        public string Comment { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Designation { get; set; }
        public string Department { get; set; }
        public string Signature { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ApprovalStatus? ApprovalStatus { get; set; }
        public global::System.DateTimeOffset? Date { get; set; }
    }
}
