/*
 * Gives NSwag a sample daily chemical injection record for the API schema, and GetExample builds a
 * new object on each call with mostly zero and null values.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.ChemicalInjections;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples;

public class DailyInowacInjectionExample : IExampleProvider<DailyInowacInjection>
{
    public DailyInowacInjection GetExample()
    {
        // Only the V2430, V2530 and V2200 readings have values, and every other FE/PH pair is
        // null, so those properties must accept null. Target, Stock, LevelDrop and the other
        // top-level figures are zero, not null.
        return new DailyInowacInjection()
        {
            V2010 = 0m,
            TCALP = 0m,
            TCAHP = 0m,
            TCBLP = 0m,
            TCBHP = 0m,
            Target = 0m,
            ActualInjection = 0m,
            TCA_DE_PH = null,
            TCA_DE_FE = null,
            TCA_NDE_PH = null,
            TCA_NDE_FE = null,
            TCA_V2400_FE = null,
            TCA_V2400_PH = null,
            TCA_V2430_FE = 7.3m,
            TCA_V2430_PH = 35.0m,
            TCA_TCALP_FE = null,
            TCA_TCALP_PH = null,
            GlycolContactorPreSrubberV2200PH = 7.3m,
            GlycolContactorPreSrubberV2200FE = 38.0m,
            TCB_DE_PH = null,
            TCB_DE_FE = null,
            TCB_NDE_PH = null,
            TCB_NDE_FE = null,
            TCB_V2500_PH = null,
            TCB_V2500_FE = null,
            TCB_V2530_FE = 7.2m,
            TCB_V2530_PH = 30.0m,
            TCB_TCBLP_FE = null,
            TCB_TCBLP_PH = null,
            LevelDrop = 0m,
            Stock = 0m,
            Date = DateTimeOffset.UtcNow
        };
    }
}
