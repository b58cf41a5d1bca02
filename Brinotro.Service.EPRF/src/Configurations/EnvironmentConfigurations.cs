namespace Brinotro.Service.EPRF.Configurations
{
    /// <summary>
    /// Environment configurations
    /// </summary>
    public class EnvironmentConfigurations
    {
        /// <summary>
        /// Whether the environment postfix is added
        /// </summary>
        public bool IsAddEnvironmentPostFix { get; set; }
    }
}
