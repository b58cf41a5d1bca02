/*
 * String counterpart of BuyBackAdjustment, with the same nine station, buy-back and net fields for
 * mass, standard volume and energy. The values stay as text, and this class parses nothing.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedBuyBackAdjustment
    {
        public string StationMass { get; set; }
        public string StationStdVol { get; set; }
        public string StationEnergy { get; set; }
        public string BuyBackMass { get; set; }
        public string BuyBackStdVol { get; set; }
        public string BuyBackEnergy { get; set; }
        public string NetMass { get; set; }
        public string NetStdVol { get; set; }
        public string NetEnergy { get; set; }
    }
}
