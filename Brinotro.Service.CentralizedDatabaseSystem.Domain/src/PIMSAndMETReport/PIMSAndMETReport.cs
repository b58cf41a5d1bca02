/*
 * Plain data holder for one report, and every property is a string, including Date and the
 * numeric-looking readings, so any parsing happens in the code that reads it.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.PIMSAndMETReport
{
    public class PIMSAndMETReport
    {
        public string FilePath { get; set; }
        public string Date { get; set; }
        public string ExportTrunklinePressure { get; set; }
        public string DieselTankStockLevel { get; set; }
        /// <summary>
        /// The GP_ properties repeat three measures for Stream1 to Stream3, and the DailyTotal
        /// properties are separate strings that nothing here ties to those per-stream values.
        /// </summary>
        public string GP_Std_Vol_C1_C4_skm3_Stream1 { get; set; }
        public string GP_Std_Vol_C1_C4_skm3_Stream2 { get; set; }
        public string GP_Std_Vol_C1_C4_skm3_Stream3 { get; set; }
        public string GP_Liq_Std_Vol_C5plus_bbl_Stream1 { get; set; }
        public string GP_Liq_Std_Vol_C5plus_bbl_Stream2 { get; set; }
        public string GP_Liq_Std_Vol_C5plus_bbl_Stream3 { get; set; }
        public string GP_Energy_C1_C4_Mbtu_Stream1 { get; set; }
        public string GP_Energy_C1_C4_Mbtu_Stream2 { get; set; }
        public string GP_Energy_C1_C4_Mbtu_Stream3 { get; set; }
        public string DailyTotalStdVolC1C4 { get; set; }
        public string DailyTotalEnergyC1C4 { get; set; }
        public string DailyTotalLiqStdVolC5P { get; set; }
    }
}
