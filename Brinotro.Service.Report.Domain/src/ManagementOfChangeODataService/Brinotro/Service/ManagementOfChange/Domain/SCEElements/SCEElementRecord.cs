namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementRecord, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class SCEElementRecord : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public string SCECode { get; set; }
        public string SCEName { get; set; }
        public long? SCEGroupId { get; set; }
        public string SCEDescription { get; set; }
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public long xmin { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.SCEElements.SCEElementGroupRecord SCEElementGroupRecord { get; set; }
    }
}
