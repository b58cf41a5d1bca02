namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers
{
    /// <summary>
    /// Client proxy type for Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers.YearlyFacilityRecordNumber, written from the service model embedded in
    /// Default/Container.cs (the generated output shipped without the type itself).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class YearlyFacilityRecordNumber : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        public global::ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges.ManagementOfChangeField ManagementOfChangeFacility { get; set; }
        public int Year { get; set; }
        public long CurrentRecordNumber { get; set; }
        public long xmin { get; set; }
    }
}
