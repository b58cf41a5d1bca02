/*
 * Holds five nullable MPFM readings for a well and the time they were updated. Each reading is
 * tagged with a Uniformance attribute. All five use the Average technique with the same numeric
 * and boolean arguments and differ only in their tag string.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class LayangWellUniformanceData
    {
        [Uniformance(0, nameof(UniformanceCalculationTechnique.Average), false, "LWPMPFM_STD_GAS")]
        public decimal? GasRate { get; set; }

        [Uniformance(0, nameof(UniformanceCalculationTechnique.Average), false, "LWPMPFM_STD_OIL")]
        public decimal? CondyRate { get; set; }

        [Uniformance(0, nameof(UniformanceCalculationTechnique.Average), false, "LWPMPFM_STD_WTR")]
        public decimal? ProdWater { get; set; }

        [Uniformance(0, nameof(UniformanceCalculationTechnique.Average), false, "LWPMPFM_TEMP")]
        public decimal? MPFMTemperature { get; set; }

        [Uniformance(0,
            nameof(UniformanceCalculationTechnique.Average), 
            false, 
            "LWPMPFM_PRESS"
            )]
        public decimal? MPFMPressure { get; set; }
        
        /// <summary>
        /// This is the only property with no Uniformance attribute, so it sits outside the tagged
        /// readings.
        /// </summary>
        public DateTimeOffset UpdatedDateTime { get; set; }

    }
}
