namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    /// <summary>
    /// Validation type names for [Uniformance(tolerance, CalculationModel.X)]; the handler compares them
    /// with UniformanceConstants.
    /// </summary>
    public static class CalculationModel
    {
        public const string Average = UniformanceConstants.Average;
    }

    /// <summary>
    /// Calculation techniques named with nameof() in [Uniformance] attributes.
    /// </summary>
    public enum UniformanceCalculationTechnique
    {
        Average
    }
}
