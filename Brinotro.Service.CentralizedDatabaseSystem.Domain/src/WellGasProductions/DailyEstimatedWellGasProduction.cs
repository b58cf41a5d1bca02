/*
 * Daily estimated gas production in its own table, with only the estimated base columns. The
 * unique Date index keeps one row per date, and xmin guards concurrent updates.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Constants;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions
{
    [Table("DailyEstimatedWellGasProduction")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyEstimatedWellGasProduction : EstimatedWellProductionBase
    {
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyEstimatedWellGasProduction>().UseXminAsConcurrencyToken();
        }
    }
}
