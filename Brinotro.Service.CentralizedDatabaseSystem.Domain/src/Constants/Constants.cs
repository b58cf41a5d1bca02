/*
 * Shared tolerance numbers and a connection string pattern.
 */
namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants;

public static class Constants
{
    public const int PerformanceTolerance = 5;
    public const int CrudePerformanceTolerancePercentage = 3;
    /// <summary>
    /// For "Host=x;Database=abc;", group 2 captures "abc", stopping at the next semicolon.
    /// </summary>
    public const string ConnectionStringDatabaseRegex = @"(Database=)([^;]+)";
}
