namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances;

/// <summary>
/// Explicit numbers 0 to 7 keep each reduction's value stable if members are reordered. Array means
/// every sample, unreduced.
/// </summary>
public enum ReductionData
{
    /// <summary>
    /// All the data
    /// </summary>
    Array = 0,
    /// <summary>
    /// Average
    /// </summary>
    Average = 1,
    /// <summary>
    /// Delta
    /// </summary>
    Delta = 2,
    /// <summary>
    /// Mean
    /// </summary>
    Mean = 3,
    /// <summary>
    /// Min
    /// </summary>
    Minimum = 4,
    /// <summary>
    /// Max
    /// </summary>
    Maximum = 5,
    /// <summary>
    /// Standard Deviation
    /// </summary>
    StdDev = 6,
    /// <summary>
    /// Regression
    /// </summary>
    Regression = 7,
}
