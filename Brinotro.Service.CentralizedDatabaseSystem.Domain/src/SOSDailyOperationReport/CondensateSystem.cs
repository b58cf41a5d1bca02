/*
 * Holds status text for condensate trains A and B and for booster pumps A and B, with no values
 * checked or derived.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SOSDailyOperationReport
{
    public class CondensateSystem
    {
        public string TrainA_Status { get; set; }

        public string TrainB_Status { get; set; }

        public string CondensateBoosterPumpA_Status { get; set; }

        public string CondensateBoosterPumpB_Status { get; set; }
    }
}
