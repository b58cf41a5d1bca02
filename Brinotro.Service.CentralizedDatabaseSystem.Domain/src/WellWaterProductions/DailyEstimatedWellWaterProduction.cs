using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellWaterProductions
{
    /// <summary>
    /// One estimated water row per day (unique Date), like its gas and condensate siblings.
    /// </summary>
    [Table("DailyEstimatedWellWaterProduction")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailyEstimatedWellWaterProduction : EstimatedWellProductionBase
    {
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<DailyEstimatedWellWaterProduction>().UseXminAsConcurrencyToken();
        }
    }
}
