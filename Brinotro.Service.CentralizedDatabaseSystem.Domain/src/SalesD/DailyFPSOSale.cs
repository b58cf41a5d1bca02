/*
 * Maps one day's FPSO gas sale figures to a PostgreSQL table linked to a PEReport, and the unique
 * Date index allows at most one row per day.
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
[Table("DailyFPSOSale")]
public class DailyFPSOSale : IPosgresEntitiy, IPEReportSection
{
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }
    /// <summary>
    /// OnModelCreating ties this to PostgreSQL's xmin row version, so an update made by someone
    /// else between read and save makes the save fail.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    /// <summary>
    /// Every gas stream figure uses precision 12 and scale 3, so values go up to 999999999.999, and
    /// null means no value was given.
    /// </summary>
    [Precision(12, 3)]
    public decimal? GasStreamC1_C4_MMscf { get; set; }

    [Precision(12, 3)]
    public decimal? GasStreamC1_C4_MMBtu { get; set; }

    [Precision(12, 3)]
    public decimal? GasStreamGHV { get; set; }
    [Precision(12, 3)]
    public decimal? GasStreamC5Plus { get; set; }

    public DateTimeOffset Month { get; set; }

    //*Navigation property*
    public PEReport PEReport { get; set; }

    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DailyFPSOSale>().UseXminAsConcurrencyToken();
    }
}
