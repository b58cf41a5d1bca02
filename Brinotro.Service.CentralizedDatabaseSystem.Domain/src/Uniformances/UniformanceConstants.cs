/*
 * Validation type names. UniformanceAttribute uses Status or UpTime by property name, otherwise
 * Average.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    public class UniformanceConstants
    {
        public const string Average = "Average";
        public const string Status = "Status";

        public const string UpTime = "UpTime";
    }
}
