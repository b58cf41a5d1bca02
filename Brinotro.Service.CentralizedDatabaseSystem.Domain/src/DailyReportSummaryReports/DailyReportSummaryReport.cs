/*
 * Holds one daily summary report as a flat set of text values and has no behaviour of its own.
 * Each measured quantity appears three times, with the suffixes _4601, _4602 and _Station. The
 * properties are grouped by prefix: period totals, flow averages, flow-weighted averages, gas
 * composition averages, cumulative totals, per-component GCA values and total composition
 * calculations. Every value is a string, so nothing here parses numbers, checks units or enforces
 * ranges. Any conversion is left to the code that fills or reads the object, and a property that
 * is never set stays null.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The class has no key of its own. The only identifying values are FilePath, Date and the
    /// optional workspace file id, so nothing in it tells apart two instances made for the same
    /// day.
    /// </summary>
    public class DailyReportSummaryReport
    {
        /// <summary>
        /// A plain string with no format or existence check; null or empty is accepted as is.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Date is kept as text, while the DailySummaryReport entities in this namespace store Date
        /// as a DateTime in a date column. Moving a value from here to them therefore needs an
        /// explicit parse, and this class does not fix the format.
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Nullable, so a report can exist with no linked workspace file; null means there is no
        /// link.
        /// </summary>
        public Guid? DailyReportSummaryReportWorkspaceFileId { get; set; }

        /// <summary>
        /// Period totals. The class neither computes nor checks the _Station value against _4601
        /// and _4602, so the three strings can disagree unless the code that sets them keeps them
        /// in step.
        /// </summary>
        public string PeriodTotalGrossVolume_4601 { get; set; }
        public string PeriodTotalGrossVolume_4602 { get; set; }
        public string PeriodTotalGrossVolume_Station { get; set; }

        /// <summary>
        /// Standard volume is held twice, once in Metric and once in Imperial form, as separate
        /// strings. Setting one does not update the other.
        /// </summary>
        public string PeriodTotalStandardVolume_Metric_4601 { get; set; }
        public string PeriodTotalStandardVolume_Metric_4602 { get; set; }
        public string PeriodTotalStandardVolume_Metric_Station { get; set; }

        public string PeriodTotalStandardVolume_Imperial_4601 { get; set; }
        public string PeriodTotalStandardVolume_Imperial_4602 { get; set; }
        public string PeriodTotalStandardVolume_Imperial_Station { get; set; }

        public string PeriodTotalMass_4601 { get; set; }
        public string PeriodTotalMass_4602 { get; set; }
        public string PeriodTotalMass_Station { get; set; }

        /// <summary>
        /// Period energy has a GJ set and an MMBTU set. The flow-average energy group further down
        /// has a single set with no unit suffix.
        /// </summary>
        public string PeriodTotalEnergy_4601_GJ { get; set; }
        public string PeriodTotalEnergy_4602_GJ { get; set; }
        public string PeriodTotalEnergy_Station_GJ { get; set; }

        public string PeriodTotalEnergy_4601_MMBTU { get; set; }
        public string PeriodTotalEnergy_4602_MMBTU { get; set; }
        public string PeriodTotalEnergy_Station_MMBTU { get; set; }

        /// <summary>
        /// Flow averages. With the FlowAverages prefix removed, these 15 names match
        /// DailySummaryReportFlowAverage, from GrossVolume_4601 to Energy_Station, so each string
        /// here has a decimal? property of the same name there.
        /// </summary>
        public string FlowAveragesGrossVolume_4601 { get; set; }
        public string FlowAveragesGrossVolume_4602 { get; set; }
        public string FlowAveragesGrossVolume_Station { get; set; }

        public string FlowAveragesStandardVolume_Metric_4601 { get; set; }
        public string FlowAveragesStandardVolume_Metric_4602 { get; set; }
        public string FlowAveragesStandardVolume_Metric_Station { get; set; }

        public string FlowAveragesStandardVolume_Imperial_4601 { get; set; }
        public string FlowAveragesStandardVolume_Imperial_4602 { get; set; }
        public string FlowAveragesStandardVolume_Imperial_Station { get; set; }

        public string FlowAveragesMass_4601 { get; set; }
        public string FlowAveragesMass_4602 { get; set; }
        public string FlowAveragesMass_Station { get; set; }

        /// <summary>
        /// The energy names here carry no GJ or MMBTU suffix, which matches the Energy_4601,
        /// Energy_4602 and Energy_Station properties of DailySummaryReportFlowAverage.
        /// </summary>
        public string FlowAveragesEnergy_4601 { get; set; }
        public string FlowAveragesEnergy_4602 { get; set; }
        public string FlowAveragesEnergy_Station { get; set; }

        /// <summary>
        /// Flow-weighted averages. With the prefix removed, these 18 names match
        /// DailySummaryReportFlowWeightedAverage: six quantities, from DifferentialPressure to
        /// HeatingValue, each in three variants.
        /// </summary>
        public string FlowWeightedAveragesDifferentialPressure_4601 { get; set; }
        public string FlowWeightedAveragesDifferentialPressure_4602 { get; set; }
        public string FlowWeightedAveragesDifferentialPressure_Station { get; set; }

        public string FlowWeightedAveragesPressure_4601 { get; set; }
        public string FlowWeightedAveragesPressure_4602 { get; set; }
        public string FlowWeightedAveragesPressure_Station { get; set; }

        public string FlowWeightedAveragesTemperature_4601 { get; set; }
        public string FlowWeightedAveragesTemperature_4602 { get; set; }
        public string FlowWeightedAveragesTemperature_Station { get; set; }

        public string FlowWeightedAveragesLineDensity_4601 { get; set; }
        public string FlowWeightedAveragesLineDensity_4602 { get; set; }
        public string FlowWeightedAveragesLineDensity_Station { get; set; }

        public string FlowWeightedAveragesBaseDensity_4601 { get; set; }
        public string FlowWeightedAveragesBaseDensity_4602 { get; set; }
        public string FlowWeightedAveragesBaseDensity_Station { get; set; }

        public string FlowWeightedAveragesHeatingValue_4601 { get; set; }
        public string FlowWeightedAveragesHeatingValue_4602 { get; set; }
        public string FlowWeightedAveragesHeatingValue_Station { get; set; }

        /// <summary>
        /// Gas composition averages cover ten components, each in the same three variants.
        /// Hexaneplus is a single entry here, while the GCA block below lists nC6 through nC10 one
        /// by one.
        /// </summary>
        public string GasCompositionAveragesMethane_4601 { get; set; }
        public string GasCompositionAveragesMethane_4602 { get; set; }
        public string GasCompositionAveragesMethane_Station { get; set; }

        public string GasCompositionAveragesEthane_4601 { get; set; }
        public string GasCompositionAveragesEthane_4602 { get; set; }
        public string GasCompositionAveragesEthane_Station { get; set; }

        public string GasCompositionAveragesPropane_4601 { get; set; }
        public string GasCompositionAveragesPropane_4602 { get; set; }
        public string GasCompositionAveragesPropane_Station { get; set; }

        /// <summary>
        /// The lowercase i and n before Butane and Pentane are part of the property names. Any
        /// lookup by exact name must keep that casing.
        /// </summary>
        public string GasCompositionAveragesiButane_4601 { get; set; }
        public string GasCompositionAveragesiButane_4602 { get; set; }
        public string GasCompositionAveragesiButane_Station { get; set; }

        public string GasCompositionAveragesnButane_4601 { get; set; }
        public string GasCompositionAveragesnButane_4602 { get; set; }
        public string GasCompositionAveragesnButane_Station { get; set; }

        public string GasCompositionAveragesiPentane_4601 { get; set; }
        public string GasCompositionAveragesiPentane_4602 { get; set; }
        public string GasCompositionAveragesiPentane_Station { get; set; }

        public string GasCompositionAveragesnPentane_4601 { get; set; }
        public string GasCompositionAveragesnPentane_4602 { get; set; }
        public string GasCompositionAveragesnPentane_Station { get; set; }

        /// <summary>
        /// Hexaneplus is a single value per variant, so this group alone has no way to show how the
        /// C6-and-heavier share splits by carbon number.
        /// </summary>
        public string GasCompositionAveragesHexaneplus_4601 { get; set; }
        public string GasCompositionAveragesHexaneplus_4602 { get; set; }
        public string GasCompositionAveragesHexaneplus_Station { get; set; }

        public string GasCompositionAveragesNitrogen_4601 { get; set; }
        public string GasCompositionAveragesNitrogen_4602 { get; set; }
        public string GasCompositionAveragesNitrogen_Station { get; set; }

        public string GasCompositionAveragesCarbonDioxide_4601 { get; set; }
        public string GasCompositionAveragesCarbonDioxide_4602 { get; set; }
        public string GasCompositionAveragesCarbonDioxide_Station { get; set; }

        /// <summary>
        /// Cumulative totals. With the prefix removed, these 15 names match
        /// DailySummaryReportCumulativeTotal. Energy appears only in GJ, so unlike the period
        /// totals there is no MMBTU counterpart.
        /// </summary>
        public string CumulativeTotalsGrossVolume_4601 { get; set; }
        public string CumulativeTotalsGrossVolume_4602 { get; set; }
        public string CumulativeTotalsGrossVolume_Station { get; set; }

        public string CumulativeTotalsStandardVolume_Metric_4601 { get; set; }
        public string CumulativeTotalsStandardVolume_Metric_4602 { get; set; }
        public string CumulativeTotalsStandardVolume_Metric_Station { get; set; }

        public string CumulativeTotalsStandardVolume_Imperial_4601 { get; set; }
        public string CumulativeTotalsStandardVolume_Imperial_4602 { get; set; }
        public string CumulativeTotalsStandardVolume_Imperial_Station { get; set; }

        public string CumulativeTotalsMass_4601 { get; set; }
        public string CumulativeTotalsMass_4602 { get; set; }
        public string CumulativeTotalsMass_Station { get; set; }

        /// <summary>
        /// The _GJ suffix sits after the variant, as in Energy_4601_GJ. The matching entity uses
        /// the same order, so the names still line up once the prefix is stripped.
        /// </summary>
        public string CumulativeTotalsEnergy_4601_GJ { get; set; }
        public string CumulativeTotalsEnergy_4602_GJ { get; set; }
        public string CumulativeTotalsEnergy_Station_GJ { get; set; }

        /// <summary>
        /// The GCA block gives each component five strings: a Mass and a MassTotal for _4601, the
        /// same pair for _4602, and one _Station value with no Mass/MassTotal split. Code that
        /// handles the three-value groups above cannot walk this block the same way.
        /// </summary>
        public string GCA_C1_4601_Mass { get; set; }
        public string GCA_C1_4601_MassTotal { get; set; }
        public string GCA_C1_4602_Mass { get; set; }
        public string GCA_C1_4602_MassTotal { get; set; }
        /// <summary>
        /// The station entry has no Mass or MassTotal suffix. A name pattern built from the
        /// per-variant entries will not find it.
        /// </summary>
        public string GCA_C1_Station { get; set; }

        public string GCA_C2_4601_Mass { get; set; }
        public string GCA_C2_4601_MassTotal { get; set; }
        public string GCA_C2_4602_Mass { get; set; }
        public string GCA_C2_4602_MassTotal { get; set; }
        public string GCA_C2_Station { get; set; }

        public string GCA_C3_4601_Mass { get; set; }
        public string GCA_C3_4601_MassTotal { get; set; }
        public string GCA_C3_4602_Mass { get; set; }
        public string GCA_C3_4602_MassTotal { get; set; }
        public string GCA_C3_Station { get; set; }

        public string GCA_iC4_4601_Mass { get; set; }
        public string GCA_iC4_4601_MassTotal { get; set; }
        public string GCA_iC4_4602_Mass { get; set; }
        public string GCA_iC4_4602_MassTotal { get; set; }
        public string GCA_iC4_Station { get; set; }

        public string GCA_nC4_4601_Mass { get; set; }
        public string GCA_nC4_4601_MassTotal { get; set; }
        public string GCA_nC4_4602_Mass { get; set; }
        public string GCA_nC4_4602_MassTotal { get; set; }
        public string GCA_nC4_Station { get; set; }

        public string GCA_iC5_4601_Mass { get; set; }
        public string GCA_iC5_4601_MassTotal { get; set; }
        public string GCA_iC5_4602_Mass { get; set; }
        public string GCA_iC5_4602_MassTotal { get; set; }
        public string GCA_iC5_Station { get; set; }

        public string GCA_nC5_4601_Mass { get; set; }
        public string GCA_nC5_4601_MassTotal { get; set; }
        public string GCA_nC5_4602_Mass { get; set; }
        public string GCA_nC5_4602_MassTotal { get; set; }
        public string GCA_nC5_Station { get; set; }

        /// <summary>
        /// The components run from C1 to nC10, then N2 and CO2. Unlike the gas composition
        /// averages, the heavier part is split per carbon number from nC6 to nC10.
        /// </summary>
        public string GCA_nC6_4601_Mass { get; set; }
        public string GCA_nC6_4601_MassTotal { get; set; }
        public string GCA_nC6_4602_Mass { get; set; }
        public string GCA_nC6_4602_MassTotal { get; set; }
        public string GCA_nC6_Station { get; set; }

        public string GCA_nC7_4601_Mass { get; set; }
        public string GCA_nC7_4601_MassTotal { get; set; }
        public string GCA_nC7_4602_Mass { get; set; }
        public string GCA_nC7_4602_MassTotal { get; set; }
        public string GCA_nC7_Station { get; set; }

        public string GCA_nC8_4601_Mass { get; set; }
        public string GCA_nC8_4601_MassTotal { get; set; }
        public string GCA_nC8_4602_Mass { get; set; }
        public string GCA_nC8_4602_MassTotal { get; set; }
        public string GCA_nC8_Station { get; set; }

        public string GCA_nC9_4601_Mass { get; set; }
        public string GCA_nC9_4601_MassTotal { get; set; }
        public string GCA_nC9_4602_Mass { get; set; }
        public string GCA_nC9_4602_MassTotal { get; set; }
        public string GCA_nC9_Station { get; set; }

        public string GCA_nC10_4601_Mass { get; set; }
        public string GCA_nC10_4601_MassTotal { get; set; }
        public string GCA_nC10_4602_Mass { get; set; }
        public string GCA_nC10_4602_MassTotal { get; set; }
        public string GCA_nC10_Station { get; set; }

        public string GCA_N2_4601_Mass { get; set; }
        public string GCA_N2_4601_MassTotal { get; set; }
        public string GCA_N2_4602_Mass { get; set; }
        public string GCA_N2_4602_MassTotal { get; set; }
        public string GCA_N2_Station { get; set; }

        public string GCA_CO2_4601_Mass { get; set; }
        public string GCA_CO2_4601_MassTotal { get; set; }
        public string GCA_CO2_4602_Mass { get; set; }
        public string GCA_CO2_4602_MassTotal { get; set; }
        public string GCA_CO2_Station { get; set; }

        /// <summary>
        /// GCA_Total follows the same five-string layout as the components. Nothing in this class
        /// sums the component entries into it, so it holds whatever the filling code sets.
        /// </summary>
        public string GCA_Total_4601_Mass { get; set; }
        public string GCA_Total_4601_MassTotal { get; set; }
        public string GCA_Total_4602_Mass { get; set; }
        public string GCA_Total_4602_MassTotal { get; set; }
        public string GCA_Total_Station { get; set; }

        /// <summary>
        /// GCA_C5Plus is likewise a stored string. It is not derived here from the iC5 to nC10
        /// entries.
        /// </summary>
        public string GCA_C5Plus_4601_Mass { get; set; }
        public string GCA_C5Plus_4601_MassTotal { get; set; }
        public string GCA_C5Plus_4602_Mass { get; set; }
        public string GCA_C5Plus_4602_MassTotal { get; set; }
        public string GCA_C5Plus_Station { get; set; }

        /// <summary>
        /// Total composition calculation. The C1C4 part has five unit sets (Tonne, GJ, MMBtu, kSm3,
        /// MMscf), each in _4601, _4602 and _Station form. MMBtu is spelled differently from MMBTU
        /// in the period energy names, which matters for any lookup by name.
        /// </summary>
        public string TotalCompositionCalculation_C1C4_Tonne_4601 { get; set; }
        public string TotalCompositionCalculation_C1C4_Tonne_4602 { get; set; }
        public string TotalCompositionCalculation_C1C4_Tonne_Station { get; set; }

        public string TotalCompositionCalculation_C1C4_GJ_4601 { get; set; }
        public string TotalCompositionCalculation_C1C4_GJ_4602 { get; set; }
        public string TotalCompositionCalculation_C1C4_GJ_Station { get; set; }

        public string TotalCompositionCalculation_C1C4_MMBtu_4601 { get; set; }
        public string TotalCompositionCalculation_C1C4_MMBtu_4602 { get; set; }
        public string TotalCompositionCalculation_C1C4_MMBtu_Station { get; set; }

        /// <summary>
        /// kSm3 and MMscf give the C1C4 volume in two unit systems as independent strings. Nothing
        /// here converts between them or keeps them consistent.
        /// </summary>
        public string TotalCompositionCalculation_C1C4_kSm3_4601 { get; set; }
        public string TotalCompositionCalculation_C1C4_kSm3_4602 { get; set; }
        public string TotalCompositionCalculation_C1C4_kSm3_Station { get; set; }

        public string TotalCompositionCalculation_C1C4_MMscf_4601 { get; set; }
        public string TotalCompositionCalculation_C1C4_MMscf_4602 { get; set; }
        public string TotalCompositionCalculation_C1C4_MMscf_Station { get; set; }

        /// <summary>
        /// The C5Plus part has only three unit sets: Tonne, kSm3 and Stb. Code that walks both
        /// parts by unit must not expect GJ, MMBtu or MMscf entries for C5Plus.
        /// </summary>
        public string TotalCompositionCalculation_C5Plus_Tonne_4601 { get; set; }
        public string TotalCompositionCalculation_C5Plus_Tonne_4602 { get; set; }
        public string TotalCompositionCalculation_C5Plus_Tonne_Station { get; set; }

        public string TotalCompositionCalculation_C5Plus_kSm3_4601 { get; set; }
        public string TotalCompositionCalculation_C5Plus_kSm3_4602 { get; set; }
        public string TotalCompositionCalculation_C5Plus_kSm3_Station { get; set; }

        /// <summary>
        /// Stb appears only under C5Plus; C1C4 has no Stb counterpart.
        /// </summary>
        public string TotalCompositionCalculation_C5Plus_Stb_4601 { get; set; }
        public string TotalCompositionCalculation_C5Plus_Stb_4602 { get; set; }
        public string TotalCompositionCalculation_C5Plus_Stb_Station { get; set; }
    }
}
