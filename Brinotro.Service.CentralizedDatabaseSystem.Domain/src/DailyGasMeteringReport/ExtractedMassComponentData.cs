/*
 * Holds one component's mass text: three stream values plus daily and total mass, all strings,
 * with no unit field.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyGasMeteringReport
{
    public class ExtractedMassComponentData
    {
        public string Stream1 { get; set; }

        public string Stream2 { get; set; }

        public string Stream3 { get; set; }

        public string DailyMass { get; set; }

        public string TotalMass  { get; set; }
    }
}
