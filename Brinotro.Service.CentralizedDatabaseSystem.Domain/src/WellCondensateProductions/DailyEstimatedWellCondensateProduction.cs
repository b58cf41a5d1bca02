/*
 * Daily estimated condensate production in its own table. It adds no columns beyond the estimated
 * base. The unique Date index allows one row per date, and xmin is the concurrency token.
 */
using System;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellCondensateProductions
{
    [Table("DailyEstimatedWellCondensateProduction")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyEstimatedWellCondensateProduction : EstimatedWellProductionBase
    {
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyEstimatedWellCondensateProduction>().UseXminAsConcurrencyToken();
        }
    }
}
