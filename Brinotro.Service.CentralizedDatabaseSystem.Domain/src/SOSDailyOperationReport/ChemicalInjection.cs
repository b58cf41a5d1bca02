/*
 * Carries the chemical-injection section of a daily operations report as plain text fields in two
 * groups, CIMEC_ and CICORR_. Each group has tank-level figures followed by target, actual and
 * deviation triples for injection points and a total. Nothing in the class parses, checks or
 * computes, so a deviation holds only whatever a caller stored and is not derived from its target
 * and actual.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class ChemicalInjection
    {
        /// <summary>
        /// Tank readings for the CIMEC_ group. LevelDrop and CIVolumeUsage sit beside PreviousLevel
        /// and TodayLevel but are set independently, and the number format is left to whoever
        /// writes them.
        /// </summary>
        public string CIMEC_PreviousLevel { get; set; }
        public string CIMEC_TodayLevel { get; set; }
        public string CIMEC_LevelDrop { get; set; }
        public string CIMEC_CIVolumeUsage { get; set; }
        public string CIMEC_ToteTanks { get; set; }
        public string CIMEC_Drums { get; set; }
        /// <summary>
        /// Each injection point has a Target, Actual and Deviation property in that order, and the
        /// CICORR_ group below repeats the same pattern for each inlet.
        /// </summary>
        public string CIMEC_WellsTarget { get; set; }
        public string CIMEC_WellsActual { get; set; }
        public string CIMEC_WellsDeviation { get; set; }
        public string CIMEC_TrunklineTarget { get; set; }
        public string CIMEC_TrunklineActual { get; set; }
        public string CIMEC_TrunklineDeviation { get; set; }
        public string CIMEC_TotalInjectionTarget { get; set; }
        public string CIMEC_TotalInjectionActual { get; set; }
        public string CIMEC_TotalInjectionDeviation { get; set; }
        public string CICORR_PreviousLevel { get; set; }
        public string CICORR_TodayLevel { get; set; }
        public string CICORR_LevelDrop { get; set; }
        public string CICORR_CIVolumeUsage { get; set; }
        public string CICORR_ToteTanks { get; set; }
        public string CICORR_Drums { get; set; }
        public string CICORR_P1InletV2400V2500Target { get; set; }
        public string CICORR_P1InletV2400V2500Actual { get; set; }
        public string CICORR_P1InletV2400V2500Deviation { get; set; }
        public string CICORR_P2AInletV2430Target { get; set; }
        public string CICORR_P2AInletV2430Actual { get; set; }
        public string CICORR_P2AInletV2430Deviation { get; set; }
        public string CICORR_P3AInletV2200Target { get; set; }
        public string CICORR_P3AInletV2200Actual { get; set; }
        public string CICORR_P3AInletV2200Deviation { get; set; }
        public string CICORR_P2BInletV2530Target { get; set; }
        public string CICORR_P2BInletV2530Actual { get; set; }
        public string CICORR_P2BInletV2530Deviation { get; set; }
        public string CICORR_P3BInletV2200Target { get; set; }
        public string CICORR_P3BInletV2200Actual { get; set; }
        public string CICORR_P3BInletV2200Deviation { get; set; }

        public string CICORR_TotalInjectionTarget { get; set; }
        public string CICORR_TotalInjectionActual { get; set; }
        public string CICORR_TotalInjectionDeviation { get; set; }
    }
}
