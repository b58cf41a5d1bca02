using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Migrations
{
    /// <summary>
    /// Migration class for skipping migration.
    /// </summary>
    public class Skip
    {
        /// <summary>
        /// Asynchronously skips the migration process.
        /// </summary>
        /// <param name="serviceProvider">The service provider instance.</param>
        /// <returns>True indicating the migration is successful.</returns>
        public static Task<bool> MigrateAsync(IServiceProvider serviceProvider)
        {
            // Nothing touches the database here; this only logs and reports success.
            var logger = serviceProvider.GetRequiredService<ILogger<Skip>>();
            logger.LogInformation("Skip completed.");
            // The result is already complete, so Task.FromResult is returned instead of making the
            // method async.
            return Task.FromResult(true);
        }
    }
}
