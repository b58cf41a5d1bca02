/*
 * Holds nine nullable decimals for the buy-back section: station, buy-back and net figures, each
 * split into mass, standard volume and energy. [ComplexType] stores them as columns of the owning
 * entity's table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    [ComplexType]
    public class BuyBackAdjustment
    {
        /// <summary>
        /// Unlike the other sections, this class has no unit strings, and a null leaves a figure
        /// unset.
        /// </summary>
        public decimal? StationMass { get; set; }

        public decimal? StationStdVol { get; set; }

        public decimal? StationEnergy { get; set; }
        
        public decimal? BuyBackMass { get; set; }

        public decimal? BuyBackStdVol { get; set; }

        public decimal? BuyBackEnergy { get; set; }
        
        public decimal? NetMass { get; set; }

        public decimal? NetStdVol { get; set; }

        public decimal? NetEnergy { get; set; }
    }
}
