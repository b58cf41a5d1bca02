namespace Brinotro.Core.ServiceCore.HealthChecks
{
    public class HealthChecksConfigurations
    {
        /// <summary>Time limit of each health check, in whole seconds.</summary>
        public int TimeoutInSeconds { get; set; }
    }
}
