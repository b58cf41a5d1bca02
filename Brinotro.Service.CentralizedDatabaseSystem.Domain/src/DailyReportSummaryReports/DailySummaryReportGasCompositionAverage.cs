/*
 * Maps one PostgreSQL row per calendar date as an EF Core entity. Each row holds nullable decimal
 * values for fifteen component groups, from C1 through NC10 plus N2, CO2, Total and C5Plus. Every
 * group repeats the same five columns: a Mass and MassTotal pair for 4601, the same pair for 4602,
 * and one Station value. The database generates Id. A unique index allows only one row per Date.
 * The xmin token that OnModelCreating registers stops concurrent writers from silently overwriting
 * each other.
 */
using Brinotro.Core.Domain.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyReportSummaryReports
{
    /// <summary>
    /// The table name is fixed here, so renaming the class does not rename the table. Because of
    /// the unique index on Date, adding a second row for a date that is already stored fails on
    /// SaveChanges. To change a stored day, load and update its existing row.
    /// </summary>
    [Table("DailySummaryReportGasCompositionAverage")]
    [Index(nameof(Date), IsUnique = true)]
    public class DailySummaryReportGasCompositionAverage : IPosgresEntitiy
    {
        /// <summary>
        /// The database assigns Id on insert, and EF reads it back. Leave Id at its default when
        /// adding a new row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// The column holds only a calendar day, and the unique index on it makes that day the
        /// row's natural key.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        #region C1
        /// <summary>
        /// Every measurement is nullable, so null means no value and stays distinct from zero. In
        /// C# lifted arithmetic, 5m + null is null, so code that adds these fields must handle null
        /// before summing.
        /// </summary>
        public decimal? C1_4601_Mass { get; set; }
        public decimal? C1_4601_MassTotal { get; set; }
        public decimal? C1_4602_Mass { get; set; }
        public decimal? C1_4602_MassTotal { get; set; }
        /// <summary>
        /// Each group has a single Station column with no Mass/MassTotal split. This class does not
        /// derive it from the 4601 or 4602 columns.
        /// </summary>
        public decimal? C1_Station { get; set; }
        #endregion

        #region C2
        public decimal? C2_4601_Mass { get; set; }
        public decimal? C2_4601_MassTotal { get; set; }
        public decimal? C2_4602_Mass { get; set; }
        public decimal? C2_4602_MassTotal { get; set; }
        public decimal? C2_Station { get; set; }
        #endregion

        #region C3
        public decimal? C3_4601_Mass { get; set; }
        public decimal? C3_4601_MassTotal { get; set; }
        public decimal? C3_4602_Mass { get; set; }
        public decimal? C3_4602_MassTotal { get; set; }
        public decimal? C3_Station { get; set; }
        #endregion

        #region IC4
        public decimal? IC4_4601_Mass { get; set; }
        public decimal? IC4_4601_MassTotal { get; set; }
        public decimal? IC4_4602_Mass { get; set; }
        public decimal? IC4_4602_MassTotal { get; set; }
        public decimal? IC4_Station { get; set; }
        #endregion

        #region NC4
        public decimal? NC4_4601_Mass { get; set; }
        public decimal? NC4_4601_MassTotal { get; set; }
        public decimal? NC4_4602_Mass { get; set; }
        public decimal? NC4_4602_MassTotal { get; set; }
        public decimal? NC4_Station { get; set; }
        #endregion

        #region IC5
        public decimal? IC5_4601_Mass { get; set; }
        public decimal? IC5_4601_MassTotal { get; set; }
        public decimal? IC5_4602_Mass { get; set; }
        public decimal? IC5_4602_MassTotal { get; set; }
        public decimal? IC5_Station { get; set; }
        #endregion

        #region NC5
        public decimal? NC5_4601_Mass { get; set; }
        public decimal? NC5_4601_MassTotal { get; set; }
        public decimal? NC5_4602_Mass { get; set; }
        public decimal? NC5_4602_MassTotal { get; set; }
        public decimal? NC5_Station { get; set; }
        #endregion

        #region NC6
        public decimal? NC6_4601_Mass { get; set; }
        public decimal? NC6_4601_MassTotal { get; set; }
        public decimal? NC6_4602_Mass { get; set; }
        public decimal? NC6_4602_MassTotal { get; set; }
        public decimal? NC6_Station { get; set; }
        #endregion

        #region NC7
        public decimal? NC7_4601_Mass { get; set; }
        public decimal? NC7_4601_MassTotal { get; set; }
        public decimal? NC7_4602_Mass { get; set; }
        public decimal? NC7_4602_MassTotal { get; set; }
        public decimal? NC7_Station { get; set; }
        #endregion

        #region NC8
        public decimal? NC8_4601_Mass { get; set; }
        public decimal? NC8_4601_MassTotal { get; set; }
        public decimal? NC8_4602_Mass { get; set; }
        public decimal? NC8_4602_MassTotal { get; set; }
        public decimal? NC8_Station { get; set; }
        #endregion

        #region NC9
        public decimal? NC9_4601_Mass { get; set; }
        public decimal? NC9_4601_MassTotal { get; set; }
        public decimal? NC9_4602_Mass { get; set; }
        public decimal? NC9_4602_MassTotal { get; set; }
        public decimal? NC9_Station { get; set; }
        #endregion

        #region NC10
        public decimal? NC10_4601_Mass { get; set; }
        public decimal? NC10_4601_MassTotal { get; set; }
        public decimal? NC10_4602_Mass { get; set; }
        public decimal? NC10_4602_MassTotal { get; set; }
        public decimal? NC10_Station { get; set; }
        #endregion

        #region N2
        public decimal? N2_4601_Mass { get; set; }
        public decimal? N2_4601_MassTotal { get; set; }
        public decimal? N2_4602_Mass { get; set; }
        public decimal? N2_4602_MassTotal { get; set; }
        public decimal? N2_Station { get; set; }
        #endregion

        #region CO2
        public decimal? CO2_4601_Mass { get; set; }
        public decimal? CO2_4601_MassTotal { get; set; }
        public decimal? CO2_4602_Mass { get; set; }
        public decimal? CO2_4602_MassTotal { get; set; }
        public decimal? CO2_Station { get; set; }
        #endregion

        #region Total
        /// <summary>
        /// Total is stored as its own columns and is not computed. Nothing here keeps it in step
        /// with the other groups, so it can drift unless the writer also updates it.
        /// </summary>
        public decimal? Total_4601_Mass { get; set; }
        public decimal? Total_4601_MassTotal { get; set; }
        public decimal? Total_4602_Mass { get; set; }
        public decimal? Total_4602_MassTotal { get; set; }
        public decimal? Total_Station { get; set; }
        #endregion

        #region C5Plus
        /// <summary>
        /// C5Plus is also stored directly, and nothing in this class ties its values to any other
        /// group.
        /// </summary>
        public decimal? C5Plus_4601_Mass { get; set; }
        public decimal? C5Plus_4601_MassTotal { get; set; }
        public decimal? C5Plus_4602_Mass { get; set; }
        public decimal? C5Plus_4602_MassTotal { get; set; }
        public decimal? C5Plus_Station { get; set; }
        #endregion

        /// <summary>
        /// This property maps the PostgreSQL system column xmin, which changes whenever the row is
        /// updated, so the lowercase name must stay as it is. EF adds the loaded value to the WHERE
        /// clause of UPDATE and DELETE. If another write changed the row in the meantime, no row
        /// matches and SaveChanges throws DbUpdateConcurrencyException. Never set it by hand.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// EF Core does not call this static method on its own. The DbContext's OnModelCreating has
        /// to call it with its ModelBuilder, or xmin will not be configured as the system-column
        /// concurrency token.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Npgsql marks xmin as generated on add and update, so EF reads the new value back
            // after each save. A tracked instance can therefore be saved again without reloading.
            modelBuilder.Entity<DailySummaryReportGasCompositionAverage>()
                .UseXminAsConcurrencyToken();
        }
    }
}
