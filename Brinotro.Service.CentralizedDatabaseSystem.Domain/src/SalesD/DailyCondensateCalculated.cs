/*
 * Maps one day's calculated condensate figures to a PostgreSQL table linked to a PEReport, and the
 * unique Date index allows at most one row per day.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Core.Domain.Validations;
using Brinotro.Core.Domain.UnitOfWorks;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using Microsoft.EntityFrameworkCore;
using Npgsql.PostgresTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.SalesD;

[Index(nameof(Date), IsUnique = true)]
[Table("DailyCondensateCalculated")]
public class DailyCondensateCalculated : IPosgresEntitiy, IPEReportSection
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }
    /// <summary>
    /// UseXminAsConcurrencyToken below binds this to PostgreSQL's xmin row version, so a save fails
    /// if the row changed after it was read.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
  
    /// <summary>
    /// Precision 12 with scale 3 allows nine digits before the point and three after, so
    /// 123456789.125 fits but 1234567890 does not.
    /// </summary>
    [Precision(12, 3)]
    public decimal? VolumeC1_C4 { get; set; }

    [Precision(12, 3)]
    public decimal? EnergyC1_C4 { get; set; }
    [Precision(12, 3)]
    public decimal? VolumeC5Plus { get; set; }
    
    public DateTimeOffset Month { get; set; }
    //*Navigation property*
    public PEReport PEReport { get; set; }


    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyCondensateCalculated>().UseXminAsConcurrencyToken();
    }
}
