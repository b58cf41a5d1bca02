namespace Brinotro.Service.EPRF.Configurations
{
    /// <summary>
    /// Background service configurations
    /// </summary>
    public class BackgroundServiceConfigurations
    {
        /// <summary>
        /// Disable Services
        /// </summary>
        public bool IsDisabled { get; set; }
    }
}
