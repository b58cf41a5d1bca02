/*
 * Holds one day's gas composition averages as an OData client entity keyed by Id. Sixteen
 * component groups (C1 through NC10, N2, CO2, Total and C5Plus) each give five nullable decimals,
 * _4601_Mass, _4601_MassTotal, _4602_Mass, _4602_MassTotal and _Station, for eighty values in all.
 * The class performs no arithmetic, so Total and C5Plus are stored columns, not sums of the other
 * groups.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// Client proxy type for the CDS entity Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports.DailySummaryReportGasCompositionAverage; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyReportSummaryReports/DailySummaryReportGasCompositionAverage.cs).
    /// </summary>
    [global::Microsoft.OData.Client.Key("Id")]
    public partial class DailySummaryReportGasCompositionAverage : global::Microsoft.OData.Client.BaseEntityType
    {
        public long Id { get; set; }
        /// <summary>
        /// Date-only value, so no time zone conversion applies.
        /// </summary>
        public global::Microsoft.OData.Edm.Date Date { get; set; }
        /// <summary>
        /// Every group follows the same five-name pattern, so reflection can build names such as
        /// "C3" + "_4602_MassTotal" to reach C3_4602_MassTotal; a misspelt name makes
        /// Type.GetProperty return null rather than throw.
        /// </summary>
        public decimal? C1_4601_Mass { get; set; }
        /// <summary>
        /// Mass and MassTotal are separate properties, and nothing here relates one to the other.
        /// </summary>
        public decimal? C1_4601_MassTotal { get; set; }
        public decimal? C1_4602_Mass { get; set; }
        public decimal? C1_4602_MassTotal { get; set; }
        /// <summary>
        /// Each group has one Station value but no Station mass total, so station figures cannot be
        /// paired by name with the per-stream mass totals.
        /// </summary>
        public decimal? C1_Station { get; set; }
        public decimal? C2_4601_Mass { get; set; }
        public decimal? C2_4601_MassTotal { get; set; }
        public decimal? C2_4602_Mass { get; set; }
        public decimal? C2_4602_MassTotal { get; set; }
        public decimal? C2_Station { get; set; }
        public decimal? C3_4601_Mass { get; set; }
        public decimal? C3_4601_MassTotal { get; set; }
        public decimal? C3_4602_Mass { get; set; }
        public decimal? C3_4602_MassTotal { get; set; }
        public decimal? C3_Station { get; set; }
        /// <summary>
        /// IC4 and NC4, like IC5 and NC5, are distinct groups with five values each and are not
        /// merged here.
        /// </summary>
        public decimal? IC4_4601_Mass { get; set; }
        public decimal? IC4_4601_MassTotal { get; set; }
        public decimal? IC4_4602_Mass { get; set; }
        public decimal? IC4_4602_MassTotal { get; set; }
        public decimal? IC4_Station { get; set; }
        public decimal? NC4_4601_Mass { get; set; }
        public decimal? NC4_4601_MassTotal { get; set; }
        public decimal? NC4_4602_Mass { get; set; }
        public decimal? NC4_4602_MassTotal { get; set; }
        public decimal? NC4_Station { get; set; }
        public decimal? IC5_4601_Mass { get; set; }
        public decimal? IC5_4601_MassTotal { get; set; }
        public decimal? IC5_4602_Mass { get; set; }
        public decimal? IC5_4602_MassTotal { get; set; }
        public decimal? IC5_Station { get; set; }
        public decimal? NC5_4601_Mass { get; set; }
        public decimal? NC5_4601_MassTotal { get; set; }
        public decimal? NC5_4602_Mass { get; set; }
        public decimal? NC5_4602_MassTotal { get; set; }
        public decimal? NC5_Station { get; set; }
        public decimal? NC6_4601_Mass { get; set; }
        public decimal? NC6_4601_MassTotal { get; set; }
        public decimal? NC6_4602_Mass { get; set; }
        public decimal? NC6_4602_MassTotal { get; set; }
        public decimal? NC6_Station { get; set; }
        public decimal? NC7_4601_Mass { get; set; }
        public decimal? NC7_4601_MassTotal { get; set; }
        public decimal? NC7_4602_Mass { get; set; }
        public decimal? NC7_4602_MassTotal { get; set; }
        public decimal? NC7_Station { get; set; }
        public decimal? NC8_4601_Mass { get; set; }
        public decimal? NC8_4601_MassTotal { get; set; }
        public decimal? NC8_4602_Mass { get; set; }
        public decimal? NC8_4602_MassTotal { get; set; }
        public decimal? NC8_Station { get; set; }
        public decimal? NC9_4601_Mass { get; set; }
        public decimal? NC9_4601_MassTotal { get; set; }
        public decimal? NC9_4602_Mass { get; set; }
        public decimal? NC9_4602_MassTotal { get; set; }
        public decimal? NC9_Station { get; set; }
        public decimal? NC10_4601_Mass { get; set; }
        public decimal? NC10_4601_MassTotal { get; set; }
        public decimal? NC10_4602_Mass { get; set; }
        public decimal? NC10_4602_MassTotal { get; set; }
        public decimal? NC10_Station { get; set; }
        public decimal? N2_4601_Mass { get; set; }
        public decimal? N2_4601_MassTotal { get; set; }
        public decimal? N2_4602_Mass { get; set; }
        public decimal? N2_4602_MassTotal { get; set; }
        public decimal? N2_Station { get; set; }
        public decimal? CO2_4601_Mass { get; set; }
        public decimal? CO2_4601_MassTotal { get; set; }
        public decimal? CO2_4602_Mass { get; set; }
        public decimal? CO2_4602_MassTotal { get; set; }
        public decimal? CO2_Station { get; set; }
        /// <summary>
        /// Total is stored, not summed: if the C1 to CO2 values add up to 99.8 and Total_Station
        /// holds 100.0, the client keeps both figures as sent.
        /// </summary>
        public decimal? Total_4601_Mass { get; set; }
        public decimal? Total_4601_MassTotal { get; set; }
        public decimal? Total_4602_Mass { get; set; }
        public decimal? Total_4602_MassTotal { get; set; }
        public decimal? Total_Station { get; set; }
        /// <summary>
        /// C5Plus comes after Total and is stored on its own; it is not computed from the IC5 to
        /// NC10 groups.
        /// </summary>
        public decimal? C5Plus_4601_Mass { get; set; }
        public decimal? C5Plus_4601_MassTotal { get; set; }
        public decimal? C5Plus_4602_Mass { get; set; }
        public decimal? C5Plus_4602_MassTotal { get; set; }
        public decimal? C5Plus_Station { get; set; }
        /// <summary>
        /// xmin is matched to the service property by its exact name.
        /// </summary>
        public long xmin { get; set; }
    }
}
