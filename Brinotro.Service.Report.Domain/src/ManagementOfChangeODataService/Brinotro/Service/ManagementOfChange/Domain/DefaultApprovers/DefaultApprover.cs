namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers.DefaultApprover, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DefaultApprover : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public long xmin { get; set; }
        public global::System.Collections.ObjectModel.Collection<string> LineManagers { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
        public global::System.Collections.ObjectModel.Collection<string> ApprovingAuthorities { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();
    }
}
