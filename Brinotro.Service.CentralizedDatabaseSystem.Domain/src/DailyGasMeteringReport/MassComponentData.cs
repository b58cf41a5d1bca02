/*
 * Holds one component's nullable per-stream, daily, calculated and total mass values; there is no
 * logic and nothing is derived between them.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class MassComponentData
    {
        public decimal? Stream1 { get; set; }
        public decimal? Stream2 { get; set; }
        public decimal? Stream3 { get; set; }
        public decimal? DailyMass { get; set; }
        public decimal? CalculatedDailyMass { get; set; }
        public decimal? TotalMass { get; set; }
    }
}
