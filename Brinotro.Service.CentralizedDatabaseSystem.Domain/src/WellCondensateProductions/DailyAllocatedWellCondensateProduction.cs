/*
 * Daily allocated condensate production with one row per date, enforced by the unique Date index.
 * It adds a condensate divert total and a total well allocation to the allocated base columns. It
 * uses xmin for optimistic concurrency.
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
    [Table("DailyAllocatedWellCondensateProduction")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyAllocatedWellCondensateProduction : AllocatedWellProductionBase
    {
        /// <summary>
        /// Twelve digits with two after the point, so at most 9999999999.99.
        /// </summary>
        [Precision(12, 2)]
        /// <summary>Daily Condensate Divert Unit MBBL</summary>
        public decimal? TotalCondyDivert { get; set; }
        /// <summary>
        /// One decimal place: 1234.56 is stored rounded to one place.
        /// </summary>
        [Precision(12, 1)]
        /// <summary>Daily Allocation, Unit BOPD</summary>
        public decimal? TotalWellAlloc { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyAllocatedWellCondensateProduction>().UseXminAsConcurrencyToken();
        }
    }
}
