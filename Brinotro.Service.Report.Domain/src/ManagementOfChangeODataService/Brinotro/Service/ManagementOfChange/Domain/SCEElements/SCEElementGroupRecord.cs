namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class SCEElementGroupRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public long xmin { get; set; }
        public global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord> SCEElementRecords { get; set; } = new global::System.Collections.ObjectModel.Collection<global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord>();
    }
}
