/*
 * Maps one yearly oil template report row to a PostgreSQL table through Entity Framework Core.
 * Each of the twelve months, plus YTD, YEP and Q1 to Q4, holds an OilTemplateReportDetail stored
 * as its own jsonb column. The xmin property guards updates against concurrent writers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments;

[Table("SK10OilTemplateReport")]
public class SK10OilTemplateReport : IPosgresEntitiy
{
    /// <summary>
    /// The database assigns this value on insert, so new rows are added with it left at zero.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }
    
    public int Year { get; set; }
    
    /// <summary>
    /// Each detail object is serialized whole into one jsonb column rather than a separate table.
    /// </summary>
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail January { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail February { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail March { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail April { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail May { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail June { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail July { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail August { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail September { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail October { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail November { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail December { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail YTD { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail YEP { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail Q1 { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail Q2 { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail Q3 { get; set; }
    
    [Column(TypeName ="jsonb")]
    public OilTemplateReportDetail Q4 { get; set; }
    
    /// <summary>
    /// PostgreSQL changes xmin on every row update, so a save carrying a stale value matches no row
    /// and EF Core raises a concurrency exception.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }
    
    /// <summary>
    /// Being static, this takes effect only when a DbContext passes its ModelBuilder here.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SK10OilTemplateReport>().UseXminAsConcurrencyToken();
    }
}
