/*
 * Maps a PostgreSQL table row holding a Year, twelve monthly figures, YTD, YEP and four quarter
 * figures, each stored as a jsonb column of OilTemplateReportDetail. The static OnModelCreating
 * must be run during model building so the xmin system column becomes the optimistic concurrency
 * token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Npgsql;

using Brinotro.Core.Domain.Entities;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

[Table("LayangOilTemplateReport")]
public class LayangOilTemplateReport : IPosgresEntitiy
{ 
    /// <summary>
    /// The database assigns this identity value on insert. Year is not a key, so several rows may
    /// share one year.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    public int Year { get; set; }
    /// <summary>
    /// Each period's detail object is serialized whole into its own jsonb column.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail January { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail February { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail March { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail April { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail May { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail June { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail July { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail August { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail September { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail October { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail November { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail December { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail YTD { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail YEP { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail Q1 { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail Q2 { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail Q3 { get; set; }
    [Column(TypeName = "jsonb")]
    public OilTemplateReportDetail Q4 { get; set; }

    /// <summary>
    /// xmin changes on every row update. EF Core adds the loaded value to UPDATE and DELETE
    /// filters, so a concurrent write makes the save fail.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    /// <summary>
    /// Being static, this is not an EF Core override and runs only when a context passes its
    /// ModelBuilder here.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<LayangOilTemplateReport>()
            .UseXminAsConcurrencyToken();
    }
}
