/*
 * Holds one year of a single measure, laid out per month and per quarter, plus YTD and YEP values.
 * Nothing here derives one property from another; each value is kept exactly as the service sends
 * it.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.AvailabilityAndReliabilityReport.YearlyAvailabilityAndReliabilityCalculationBase; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/AvailabilityAndReliabilityReport/YearlyAvailabilityAndReliabilityCalculationBase.cs).
    /// </summary>
    public partial class YearlyAvailabilityAndReliabilityCalculationBase : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// A plain int, so an omitted year reads as 0.
        /// </summary>
        public int Year { get; set; }
        /// <summary>
        /// These doubles are non-nullable, so an absent value reads as 0 and cannot be told apart
        /// from a real zero.
        /// </summary>
        public double YTD { get; set; }
        /// <summary>
        /// The monthly base uses decimal, and C# needs an explicit cast when converting between
        /// double and decimal in either direction.
        /// </summary>
        public double YEP { get; set; }
        /// <summary>
        /// This class stores Q1 and does not sum it from January to March, so changing a month
        /// leaves the quarter unchanged.
        /// </summary>
        public double Q1 { get; set; }
        public double Q2 { get; set; }
        public double Q3 { get; set; }
        public double Q4 { get; set; }
        public double January { get; set; }
        public double February { get; set; }
        public double March { get; set; }
        public double April { get; set; }
        public double May { get; set; }
        public double June { get; set; }
        public double July { get; set; }
        public double August { get; set; }
        public double September { get; set; }
        public double October { get; set; }
        public double November { get; set; }
        public double December { get; set; }
    }
}
