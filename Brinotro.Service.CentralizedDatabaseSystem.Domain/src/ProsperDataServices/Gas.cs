/*
 * Plain data classes with public get/set properties and no logic. Gas and Oil hold one well test
 * point each, made of string identity fields and double readings. GasOutput, OilOutput and the two
 * Matched types hold calculated results. ProsperConfigurations holds one URL string.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.ProsperDataServices
{
    public class Gas
    {
        public string WellName { get; set; }
        /// <summary>
        /// The test point date is kept as a string, and this class does no parsing or format check
        /// on it.
        /// </summary>
        public string TestPointDate { get; set; }
        public string TestPointComment { get; set; }
        /// <summary>
        /// Readings are non-nullable doubles, so a reading that was never set reads as 0, not null.
        /// </summary>
        public double THP { get; set; }
        public double THT { get; set; }
        public double WGR { get; set; }
        public double CGR { get; set; }
        public double GR { get; set; }
        public double GD { get; set; }
        public double GP { get; set; }
        public double RP { get; set; }
    }

    public class GasOutput
    {
        /// <summary>
        /// Every output value is nullable, so a result that was never set stays null and can be
        /// told apart from a real 0.
        /// </summary>
        public double? Calculated_GasRate { get; set; }
        public double? Calculated_WaterRate { get; set; }
        public double? Calculated_BottomHolePressure { get; set; }
        public double? PercentageDifference_GasRate { get; set; }
        public double? PercentageDifference_WaterRate { get; set; }
        public double? PercentageDifference_BottomHolePressure { get; set; }
        /// <summary>
        /// RP and GD also appear on the Gas input; here they are nullable and sit beside the
        /// calculated values.
        /// </summary>
        public double? RP { get; set; }
        public double? GD { get; set; }
    }
    /// <summary>
    /// MatchedGasOutput and MatchedOilOutput have the same single property but are separate types.
    /// </summary>
    public class MatchedGasOutput
    {
        public double? Calculated_Pressure { get; set; }
    }

    public class MatchedOilOutput
    {
        public double? Calculated_Pressure { get; set; }
    }

    public class Oil
    {
        public string WellName { get; set; }
        public string TestPointDate { get; set; }
        public string TestPointComment { get; set; }
        public double THP { get; set; }
        public double THT { get; set; }
        public double WC { get; set; }
        public double Rate { get; set; }
        public double GD { get; set; }
        public double GP { get; set; }
        public double RP { get; set; }
        public double GOR { get; set; }
        public double GORFree { get; set; }
    }

    public class OilOutput
    {
        public double? Calculated_LiquidRate { get; set; }
        public double? Calculated_OilRate { get; set; }
        public double? Calculated_GasRate { get; set; }
        public double? Calculated_WaterRate { get; set; }
        public double? PercentageDifference_LiquidRate { get; set; }
        public double? PercentageDifference_OilRate { get; set; }
        public double? PercentageDifference_GasRate { get; set; }
        public double? PercentageDifference_WaterRate { get; set; }
        public double? RP { get; set; }
        public double? GD { get; set; }
    }

    public class ProsperConfigurations
    {
        /// <summary>
        /// The URL is held as a plain string, and nothing here checks its form.
        /// </summary>
        public string ProsperAPIURL { get; set; }
    }
}
