/*
 * Carries the identification section of a change record as a keyless complex value, reached
 * through ManagementOfChangeRecord.Identification and bound together with that record when it is
 * posted for a report.
 */
namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.Identifications.Identification, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    public partial class Identification
    {
        /// <summary>
        /// DurationOfChange and ExpiryDate are stored side by side, and nothing here derives one
        /// from the other, so whoever fills the record keeps them consistent.
        /// </summary>
        public int DurationOfChange { get; set; }
        public global::System.DateTimeOffset ExpiryDate { get; set; }
        public string DescriptionOfChange { get; set; }
        public string EquipmentTagNumber { get; set; }
        /// <summary>
        /// Value-type members such as this enum fall back to their default, the enum's zero value,
        /// when the payload leaves them out.
        /// </summary>
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications.ReasonForChange ReasonForChange { get; set; }
        public string OtherReasonForChange { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications.DetailOfChange DetailOfChange { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications.CategoriesOfChange CategoriesOfChange { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications.PriorityOfChange PriorityOfChange { get; set; }
        public bool SCEAffected { get; set; }
        public string SCETagNumber { get; set; }
    }
}
