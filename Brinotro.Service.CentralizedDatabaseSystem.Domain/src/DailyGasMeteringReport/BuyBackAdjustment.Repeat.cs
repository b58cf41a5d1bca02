/*
 * Holds nine nullable decimal figures: mass, standard volume and energy, each for station,
 * buy-back and net; nothing here derives the net values from the other two.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class BuyBackAdjustment
    {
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
