/*
 * Holds one stream's gas composition. Each component from methane to decane, plus nitrogen and
 * carbon dioxide, has a reading paired with a matching Average property, and a single Total comes
 * at the end. All values are decimal?, so missing values stay null and do not turn into zero.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasChromatographyAnalysisReport.StreamData; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasChromatographyAnalysisReport/StreamData.cs).
    /// </summary>
    public partial class StreamData : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Each component is a pair: the reading, then its Average. Adding a component means adding
        /// both, named alike, because the OData client maps properties from the payload by name.
        /// </summary>
        public decimal? Methane { get; set; }
        public decimal? MethaneAverage { get; set; }
        public decimal? Ethane { get; set; }
        public decimal? EthaneAverage { get; set; }
        public decimal? Propane { get; set; }
        public decimal? PropaneAverage { get; set; }
        public decimal? IButane { get; set; }
        public decimal? IButaneAverage { get; set; }
        public decimal? NButane { get; set; }
        public decimal? NButaneAverage { get; set; }
        public decimal? NeoPentane { get; set; }
        public decimal? NeoPentaneAverage { get; set; }
        public decimal? IPentane { get; set; }
        public decimal? IPentaneAverage { get; set; }
        public decimal? NPentane { get; set; }
        public decimal? NPentaneAverage { get; set; }
        public decimal? Hexane { get; set; }
        public decimal? HexaneAverage { get; set; }
        public decimal? Heptane { get; set; }
        public decimal? HeptaneAverage { get; set; }
        public decimal? Octane { get; set; }
        public decimal? OctaneAverage { get; set; }
        public decimal? Nonane { get; set; }
        public decimal? NonaneAverage { get; set; }
        public decimal? Decane { get; set; }
        public decimal? DecaneAverage { get; set; }
        public decimal? Nitrogen { get; set; }
        public decimal? NitrogenAverage { get; set; }
        public decimal? CarbonDioxide { get; set; }
        public decimal? CarbonDioxideAverage { get; set; }
        /// <summary>
        /// Total has no Average partner, unlike every other property in this class.
        /// </summary>
        public decimal? Total { get; set; }
    }
}
