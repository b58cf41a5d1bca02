/*
 * Supplies fixed sample objects for five well-specific daily production calculation types through
 * the NSwag.Examples IExampleProvider<T> interface, so each type can be shown with a filled-in
 * payload in generated API documentation. Each provider is a stateless class whose GetExample
 * builds a new object from literal values. Nothing is shared between the providers and no call
 * order matters. Within every sample, WellProductionGas equals Qg, FlowingHours is 24.00, and the
 * zone split ratios add up to 100.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using NSwag.Examples;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Sample for the HL3 type. Its zone string includes "E lower", yet every EL_ value except
    /// EL_CGR is zero, so a zone can be listed in ProductionZone while its split ratio and volumes
    /// stay at zero.
    /// </summary>
    public class DailyHL3WellProductionCalculationExample : IExampleProvider<DailyHL3WellProductionCalculation>
    {
        /// <summary>
        /// Returns a new instance on every call, so a caller can change the result without
        /// affecting later examples.
        /// </summary>
        public DailyHL3WellProductionCalculation GetExample()
        {
            // The M suffix makes every number a decimal literal, so values such as 0.1836 are
            // stored exactly rather than as binary floating-point approximations. Date is set from
            // DateTimeOffset.UtcNow, so it reflects the moment GetExample runs and differs between
            // calls.
            return new DailyHL3WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 376.3M,
                THT = 145.7M,
                ChokePercentage = 24.64M,
                CoefficientGasA = 0.1836M,
                CoefficientGasB = 9.259M,
                CoefficientCondA = 5.2817M,
                CoefficientCondB = 26.911M,
                CoefficientWaterA = 6.5196M,
                CoefficientWaterB = -31.944M,
                Qg = 13.8M,
                FlowingHours = 24.00M,
                WellProductionGas = 13.8M,
                WellProductionCondensate = 100M,
                WellProductionWater = 58M,
                B_SplitRatio = 46.9M,
                B_Gas = 6.4M,
                B_CGR = 16.9M,
                B_Condensate = 53M,
                B_Water = 57.0M,
                CD_SplitRatio = 53.1M,
                CD_Gas = 7.2M,
                CD_CGR = 30.3M,
                CD_Condensate = 108M,
                CD_Water = 64.5M,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0M,
                EL_Water = 0M,
                Date = DateTimeOffset.UtcNow,
            };
        }
    }

    /// <summary>
    /// HL4 sample with a "B,C/D" zone string. Only B and CD carry split ratios (34.0 + 66.0 = 100).
    /// EL_CGR is 44.0 here, while the other four samples use 33.7.
    /// </summary>
    public class DailyHL4WellProductionCalculationExample : IExampleProvider<DailyHL4WellProductionCalculation>
    {
        public DailyHL4WellProductionCalculation GetExample()
        {
            // This sample includes a negative CoefficientCondB (-42.076), next to a positive
            // CoefficientWaterB.
            return new DailyHL4WellProductionCalculation()
            {
                ProductionZone = "B,C/D",
                FTHP = 372.6M,
                THT = 139.6M,
                ChokePercentage = 22.95M,
                CoefficientGasA = 0.0374M,
                CoefficientGasB = 8.7592M,
                CoefficientCondA = 13.17M,
                CoefficientCondB = -42.076M,
                CoefficientWaterA = 3.7465M,
                CoefficientWaterB = 3.2988M,
                Qg = 9.6M,
                FlowingHours = 24.00M,
                WellProductionGas = 9.6M,
                WellProductionCondensate = 85M,
                WellProductionWater = 39M,
                B_SplitRatio = 34.0M,
                B_Gas = 3.2M,
                B_CGR = 16.9M,
                B_Condensate = 31M,
                B_Water = 28M,
                CD_SplitRatio = 66.0M,
                CD_Gas = 6.3M,
                CD_CGR = 30.3M,
                CD_Condensate = 107M,
                CD_Water = 54M,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 44.0M,
                EL_Condensate = 0M,
                EL_Water = 0M,
                Date = DateTimeOffset.UtcNow,
            };
        }
    }

    /// <summary>
    /// HL5 sample. The zone string includes "E lower", but EL_SplitRatio is 0.0, leaving B at 28.4
    /// and CD at 71.6.
    /// </summary>
    public class DailyHL5WellProductionCalculationExample : IExampleProvider<DailyHL5WellProductionCalculation>
    {
        public DailyHL5WellProductionCalculation GetExample()
        {
            // Both water coefficients are positive here, unlike the HL3, HL6 and HL7 samples,
            // where CoefficientWaterB is negative.
            return new DailyHL5WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 367.38M,
                THT = 139.6M,
                ChokePercentage = 25.08M,
                CoefficientGasA = 0.1172M,
                CoefficientGasB = 9.486M,
                CoefficientCondA = 0.81M,
                CoefficientCondB = 68.57M,
                CoefficientWaterA = 0.1634M,
                CoefficientWaterB = 12.0930M,
                Qg = 12.4M,
                FlowingHours = 24.00M,
                WellProductionGas = 12.4M,
                WellProductionCondensate = 79M,
                WellProductionWater = 14M,
                B_SplitRatio = 28.4M,
                B_Gas = 3.5M,
                B_CGR = 16.9M,
                B_Condensate = 23M,
                B_Water = 8M,
                CD_SplitRatio = 71.6M,
                CD_Gas = 8.8M,
                CD_CGR = 30.3M,
                CD_Condensate = 104M,
                CD_Water = 21M,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0M,
                EL_Water = 0M,
                Date = DateTimeOffset.UtcNow,
            };
        }
    }

    /// <summary>
    /// HL6 sample, a two-zone "B,C/D" case with ChokePercentage at 78.83, far above the 17.46 to
    /// 25.08 range of the other samples.
    /// </summary>
    public class DailyHL6WellProductionCalculationExample : IExampleProvider<DailyHL6WellProductionCalculation>
    {
        public DailyHL6WellProductionCalculation GetExample()
        {
            // CoefficientCondB is written as -0.0000000002M. As a decimal literal it keeps that
            // tiny nonzero value exactly instead of rounding it to zero.
            return new DailyHL6WellProductionCalculation()
            {
                ProductionZone = "B,C/D",
                FTHP = 437.33M,
                THT = 148.4M,
                ChokePercentage = 78.83M,
                CoefficientGasA = 0.0134M,
                CoefficientGasB = 11.671M,
                CoefficientCondA = 7.9711M,
                CoefficientCondB = -0.0000000002M,
                CoefficientWaterA = 32.325M,
                CoefficientWaterB = -377.3M,
                Qg = 12.7M,
                FlowingHours = 24.00M,
                WellProductionGas = 12.7M,
                WellProductionCondensate = 101M,
                WellProductionWater = 34M,
                B_SplitRatio = 28.6M,
                B_Gas = 3.6M,
                B_CGR = 16.9M,
                B_Condensate = 30M,
                B_Water = 20M,
                CD_SplitRatio = 71.4M,
                CD_Gas = 9.0M,
                CD_CGR = 30.3M,
                CD_Condensate = 135M,
                CD_Water = 51M,
                EL_SplitRatio = 0.0M,
                EL_Gas = 0.0M,
                EL_CGR = 33.7M,
                EL_Condensate = 0M,
                EL_Water = 0M,
                Date = DateTimeOffset.UtcNow,
            };
        }
    }
    /// <summary>
    /// HL7 is the only sample with a nonzero E lower share. Its three ratios, 19.0, 50.0 and 31.0,
    /// add up to 100, and each EL_ volume is filled in.
    /// </summary>
    public class DailyHL7WellProductionCalculationExample : IExampleProvider<DailyHL7WellProductionCalculation>
    {
        public DailyHL7WellProductionCalculation GetExample()
        {
            // The per-zone gas values, 2.8 + 7.4 + 4.6, sum to 14.8 against a Qg of 15.0, so the
            // samples are not built for zone gas to match the well total exactly.
            return new DailyHL7WellProductionCalculation()
            {
                ProductionZone = "B,C/D,E lower",
                FTHP = 428.72M,
                THT = 141.2M,
                ChokePercentage = 17.46M,
                CoefficientGasA = 0.0425M,
                CoefficientGasB = 14.26M,
                CoefficientCondA = 16.871M,
                CoefficientCondB = -134.3M,
                CoefficientWaterA = 19.4290M,
                CoefficientWaterB = -197.36M,
                Qg = 15.0M,
                FlowingHours = 24.00M,
                WellProductionGas = 15.0M,
                WellProductionCondensate = 119M,
                WellProductionWater = 94M,
                B_SplitRatio = 19.0M,
                B_Gas = 2.8M,
                B_CGR = 16.9M,
                B_Condensate = 22M,
                B_Water = 38M,
                CD_SplitRatio = 50.0M,
                CD_Gas = 7.4M,
                CD_CGR = 30.3M,
                CD_Condensate = 101M,
                CD_Water = 99M,
                EL_SplitRatio = 31.0M,
                EL_Gas = 4.6M,
                EL_CGR = 33.7M,
                EL_Condensate = 70M,
                EL_Water = 61M,
                Date = DateTimeOffset.UtcNow,
            };
        }
    }
}
