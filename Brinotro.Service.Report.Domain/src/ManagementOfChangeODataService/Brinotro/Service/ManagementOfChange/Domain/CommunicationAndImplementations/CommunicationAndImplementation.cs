namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations.CommunicationAndImplementation, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class CommunicationAndImplementation
    {
        public string Comments { get; set; }
        public string PreparedByName { get; set; }
        public string PreparedBySignature { get; set; }
        public global::System.DateTimeOffset PreparedByDate { get; set; }
        public string AgreedByName { get; set; }
        public string AgreedBySignature { get; set; }
        public global::System.DateTimeOffset AgreedByDate { get; set; }
    }
}
