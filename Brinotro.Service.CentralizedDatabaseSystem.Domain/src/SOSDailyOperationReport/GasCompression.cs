/*
 * Holds paired _PH and _FE text readings for compressor groups TCA and TCB. Each group is read at
 * the DE and NDE ends and at two vessels: V2400 and V2430 for TCA, V2500 and V2530 for TCB.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class GasCompression
    {
        public string TCA_DE_PH { get; set; }
        public string TCA_DE_FE { get; set; }
        public string TCA_NDE_PH { get; set; }
        public string TCA_NDE_FE { get; set; }

        public string TCA_V2400_PH { get; set; }
        public string TCA_V2400_FE { get; set; }

        public string TCA_V2430_PH { get; set; }
        public string TCA_V2430_FE { get; set; }

        /// <summary>
        /// The TCB block mirrors the TCA block.
        /// </summary>
        public string TCB_DE_PH { get; set; }
        public string TCB_DE_FE { get; set; }
        public string TCB_NDE_PH { get; set; }
        public string TCB_NDE_FE { get; set; }

        public string TCB_V2500_PH { get; set; }
        public string TCB_V2500_FE { get; set; }

        public string TCB_V2530_PH { get; set; }
        public string TCB_V2530_FE { get; set; }
    }
}
