namespace EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations
{
    /// <summary>
    /// Client proxy type for the EPRF entity Brinotro.Service.EPRF.Domain.CommunicationAndImplementations.CommunicationAndImplementation; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.EPRF.Domain/src/CommunicationAndImplementations/CommunicationAndImplementation.cs).
    /// </summary>
    public partial class CommunicationAndImplementation : global::Microsoft.OData.Client.BaseEntityType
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
