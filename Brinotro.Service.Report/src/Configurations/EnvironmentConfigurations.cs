namespace Brinotro.Service.Report.Configurations
{
    /// <summary>
    /// Environment configurations
    /// </summary>
    public class EnvironmentConfigurations
    {
        /// <summary>
        /// Whether the environment postfix is added to the database name
        /// </summary>
        public bool IsAddEnvironmentPostFix { get; set; }
    }
}
