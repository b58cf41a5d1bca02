namespace Brinotro.Service.EPRF.Domain.CommunicationAndImplementations
{
    /// <summary>
    /// The communication and implementation section of a form: comments, and who prepared and
    /// who agreed it, each with signature and date.
    /// </summary>
    public class CommunicationAndImplementation
    {
        public string Comments { get; set; }
        public string PreparedByName { get; set; }
        public string PreparedBySignature { get; set; }
        public DateTimeOffset PreparedByDate { get; set; }
        public string AgreedByName { get; set; }
        public string AgreedBySignature { get; set; }
        public DateTimeOffset AgreedByDate { get; set; }
    }
}
