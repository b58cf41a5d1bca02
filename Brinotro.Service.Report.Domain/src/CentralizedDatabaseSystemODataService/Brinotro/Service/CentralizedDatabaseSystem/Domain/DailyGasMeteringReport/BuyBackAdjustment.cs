namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    /// <summary>
    /// Client proxy type for the CDS complex type Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport.BuyBackAdjustment; the generated proxy shipped without it,
    /// so it is written from the server class (Brinotro.Service.CentralizedDatabaseSystem.Domain/src/DailyGasMeteringReport/BuyBackAdjustment.cs).
    /// </summary>
    public partial class BuyBackAdjustment : global::Microsoft.OData.Client.BaseEntityType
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
