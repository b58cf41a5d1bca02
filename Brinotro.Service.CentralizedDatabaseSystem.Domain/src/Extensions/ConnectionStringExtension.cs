/*
 * Adds an environment suffix inside a connection string: each regex match is rebuilt from its
 * first two capture groups, a hyphen and the environment name. A blank regex or environment
 * returns the input unchanged.
 */
using System.Text.RegularExpressions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions
{
    public static class ConnectionStringExtension
    {
        public static string ToConnectionStringWithEnvironmentPostFix(this string input, string connectionStringDatabaseRegex, string environmentName)
        {
            if (string.IsNullOrWhiteSpace(connectionStringDatabaseRegex) || string.IsNullOrWhiteSpace(environmentName))
            {
                return input;
            }

            // With pattern (Database=)([^;]+) and environment dev, Database=cds becomes
            // Database=cds-dev; any matched text outside the two groups is dropped.
            return Regex.Replace(
            input,
            connectionStringDatabaseRegex,
            m => m.Groups[1].Value + m.Groups[2].Value + "-" + environmentName);
        }
    }
}
