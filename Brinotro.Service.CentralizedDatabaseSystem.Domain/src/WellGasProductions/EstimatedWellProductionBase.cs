/*
 * Shared columns for the daily estimated production tables: identity key, date, month, a jsonb
 * extras field, a link to a PEReport, and nullable per-well rates with totals. The base puts a
 * non-unique index on Date. Each derived entity adds its own unique Date index and its own table.
 * Its xmin property is marked as a concurrency check, and each derived class also registers it
 * through UseXminAsConcurrencyToken.
 */
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellGasProductions;

[Index(nameof(Date))]
public abstract class EstimatedWellProductionBase : IPosgresEntitiy
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public long Id { get; set; }

    /// <summary>
    /// Stored in a PostgreSQL jsonb column, so the string must hold valid JSON when saved.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Extras { get; set; }
    public DateTimeOffset Date { get; set; }

    /// <summary>
    /// Maps to PostgreSQL's system xmin column, which changes on every row update. An update using
    /// an old value fails with a concurrency error.
    /// </summary>
    [ConcurrencyCheck]
    public uint xmin { get; set; }

    /// <summary>
    /// Each per-well rate allows 12 digits with one after the point, at most 99999999999.9. Null
    /// means no value was given, as opposed to zero.
    /// </summary>
    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL1 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL2 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL3 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL4 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL5 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL6 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL7 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL8 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL9 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL10 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL11 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL12 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HL13 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM1 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM2 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM3 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM4 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM5 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? HM6 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? LA1 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? LA2 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? LA3 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? LA4 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? BU1ST1 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? BU2 { get; set; }

    [Precision(12, 1)]
    /// <summary>Unit BOPD</summary>
    public decimal? BU3 { get; set; }

    /// <summary>
    /// The totals are stored values in their own right. Nothing here sums them from the per-well
    /// columns, so they need not equal those columns.
    /// </summary>
    [Precision(12, 1)]
    /// <summary>Total HIP Unit BOPD</summary>
    public decimal? TotalHIP { get; set; }

    [Precision(12, 1)]
    /// <summary>Total FPSO NC34 + BR4 Unit BOPD</summary>
    public decimal? TotalFPSO { get; set; }

    [Precision(12, 1)]
    /// <summary>Total SK-10 Unit MBPD</summary>
    public decimal? TotalSK10 { get; set; }
    /// <summary>
    /// Kept separately from Date, and nothing in this class ties the two together.
    /// </summary>
    public DateTimeOffset Month { get; set; }

    /// <summary>
    /// Navigation to the owning PEReport. Its key and foreign key are set by EF Core conventions,
    /// since none is configured here.
    /// </summary>
    public PEReport PEReport { get; set; }
}
